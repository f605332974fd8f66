#!/usr/bin/env python3
"""Stand-in for a plant controller (AE-200 / AE-50 / EW-50), for running and testing ReportTool
where no controller exists. It is not the controller's software: it is written from ReportTool's
own request classes (src/Utilities/Http) and answers them from its start options and from the CSV
files in a data folder.

  POST /servlet/MIMEReceiveServlet  XML getRequest packets: UserAuth, SystemData, ISTool
  POST /bin/reporttool.mlcg         "Key,Value" lines: START, CREATE, PROGRESS, DOWNLOAD, COMPLETE

The data folder holds the controller's logged CSV files (any names), each kind told by the control
code on its first line: 501 IC 5-minute, 550 HiQ 5-minute, 555 DU 5-minute, 553 CU 30-minute,
570 CU refrigerant charge. CREATE cuts the records of the asked days out of them.

  python3 controller.py --address 127.0.0.2 --data DIR --serial 12345-678 --user admin --password pass1
"""
import argparse
import datetime
import glob
import http.server
import itertools
import threading
import xml.etree.ElementTree as ET

# control code -> (file id key in the CREATE answer, data type, unit type)
KINDS = {
    '501': ('Ic_5Min_FileId', '5_MIN', 'IC'),
    '550': ('Hiq_5Min_FileId', '5_MIN', 'LTU'),
    '555': ('Du_5Min_FileId', '5_MIN', 'LTU'),
    '553': ('Cu_30Min_FileId', '30_MIN', 'LTU'),
    '570': ('Cu_Ref_FileId', '30_MIN', 'LTU'),
}
ENCODING = 'shift_jis'


def char_value(ch):
    if 'a' <= ch <= 'z':
        return ord(ch) - ord('a') + 1
    if 'A' <= ch <= 'Z':
        return ord(ch) - ord('A') + 27
    return ord(ch) - ord('0') + 53


def value_char(v):
    if v <= 26:
        return chr(ord('a') + v - 1)
    if v <= 52:
        return chr(ord('A') + v - 27)
    return chr(ord('0') + v - 53)


def reveal_password(cipher, key):
    """Undoes the obfuscation UserAuthXml applies with its PasswordKey."""
    kp = key % 10
    ka = abs((key // 10000 % 10 + key // 1000 % 10) % 10 - (key // 100 % 10 + key // 10 % 10) % 10)
    n = len(cipher) - ka
    body = cipher[:n] if n < kp else cipher[:kp - 1] + cipher[kp - 1 + ka:]
    plain, previous = [], 0
    for ch in body:
        p = (char_value(ch) - ka - previous - 1) % 62 + 1
        plain.append(value_char(p))
        previous += p + ka
    return ''.join(plain)


def record_day(kind, line):
    """The day of a record line, or None for lines without a time stamp."""
    if kind == '570':
        return None
    stamp = line.split(',', 1)[0].replace('_', ' ').split(' ')[0]
    try:
        return datetime.datetime.strptime(stamp, '%Y/%m/%d').date()
    except ValueError:
        return None


class Controller:
    def __init__(self, options):
        self.options = options
        self.lock = threading.Lock()
        self.ids = itertools.count(1)
        self.request_id = None
        self.files = {}

    def load(self, code):
        """Header and record lines of every data file of one kind."""
        header, records = None, []
        for path in sorted(glob.glob(self.options.data + '/**/*.csv', recursive=True)):
            with open(path, encoding=ENCODING) as f:
                lines = f.read().splitlines()
            if lines and lines[0].split(',')[0] == code:
                header = header or lines[:4]
                records += [l for l in lines[4:] if l]
        return header, records

    def xml(self, body):
        packet = ET.fromstring(body)
        if packet.findtext('Command') != 'getRequest':
            return None
        manager = packet.find('DatabaseManager')
        o = self.options
        for element in manager:
            if element.tag == 'UserAuth':
                password = reveal_password(element.get('Password', ''), int(element.get('PasswordKey', '0')))
                ok = element.get('User') == o.user and password == o.password
                element.set('UserCategory', o.category if ok else '')
            elif element.tag == 'SystemData':
                element.attrib.update(Number=o.serial, Version=o.version, Model=o.model, UseMnet=o.use_mnet)
            elif element.tag == 'ISTool':
                element.set('RToolVersion', o.rtool_version)
        packet.find('Command').text = 'getResponse'
        return b'<?xml version="1.0" encoding="UTF-8"?>' + ET.tostring(packet, encoding='utf-8')

    def rest(self, params):
        with self.lock:
            cmd = params.get('Cmd')
            if cmd == 'START':
                if self.request_id is not None:
                    return {'Result': 'BUSY'}
                self.request_id = next(self.ids)
                return {'Result': 'OK', 'RequestId': self.request_id}
            if cmd == 'CREATE':
                return self.create(params)
            if cmd == 'PROGRESS':
                file = self.files.get(params.get('Id'))
                if file is None:
                    return {'Result': 'INVALID_ID'}
                file['polls'] += 1
                return {'Result': 'COMPLETED' if file['polls'] > 1 else 'PROCESSING'}
            if cmd == 'COMPLETE':
                if self.request_id is None or params.get('Id') != str(self.request_id):
                    return {'Result': 'INVALID_ID'}
                self.request_id = None
                self.files.clear()
                return {'Result': 'OK'}
            return None

    def create(self, params):
        if self.request_id is None or params.get('Id') != str(self.request_id):
            return {'Result': 'INVALID_ID'}
        data_type, unit_type = params.get('DataType'), params.get('UnitType')
        try:
            start = datetime.datetime.strptime(params.get('Date', ''), '%Y%m%d').date()
            end = datetime.datetime.strptime(params.get('EndDate', ''), '%Y%m%d').date()
        except ValueError:
            return {'Result': 'INVALID_DATE'}
        if start > end:
            return {'Result': 'INVALID_DATE'}
        kinds = [code for code, (_, d, u) in KINDS.items() if d == data_type and unit_type in ('ALL', u)]
        if not kinds:
            return {'Result': 'INVALID_TYPE'}
        answer = {'Result': 'OK'}
        for code in kinds:
            header, records = self.load(code)
            if header is None:
                continue
            lines = [l for l in records if code == '570' or start <= (record_day(code, l) or datetime.date.min) <= end]
            file_id = next(self.ids)
            self.files[str(file_id)] = {'content': '\r\n'.join(header + lines) + '\r\n', 'polls': 0}
            answer[KINDS[code][0]] = file_id
        return answer

    def download(self, params):
        with self.lock:
            file = self.files.get(params.get('Id'))
            return None if file is None else file['content'].encode(ENCODING)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        controller = self.server.controller
        content_type, answer = 'text/xml; charset=UTF-8', None
        if self.path == '/servlet/MIMEReceiveServlet':
            answer = controller.xml(body)
        elif self.path == '/bin/reporttool.mlcg':
            params = dict(line.split(',', 1) for line in body.decode('utf-8').splitlines() if ',' in line)
            if params.get('Cmd') == 'DOWNLOAD':
                content_type, answer = 'text/csv; charset=Shift_JIS', controller.download(params)
            else:
                result = controller.rest(params)
                if result is not None:
                    content_type = 'text/plain; charset=UTF-8'
                    answer = ''.join('%s,%s\n' % item for item in result.items()).encode('utf-8')
        if answer is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


def main():
    parser = argparse.ArgumentParser(description='Stand-in controller for ReportTool')
    parser.add_argument('--address', default='127.0.0.1')
    parser.add_argument('--port', type=int, default=80)
    parser.add_argument('--data', required=True, help='folder of the logged CSV files')
    parser.add_argument('--serial', required=True, help='serial number, e.g. 12345-678')
    parser.add_argument('--user', default='admin')
    parser.add_argument('--password', default='admin')
    parser.add_argument('--category', default='Administrator', help='UserCategory of the right login')
    parser.add_argument('--model', default='AE-200J')
    parser.add_argument('--version', default='7.95')
    parser.add_argument('--use-mnet', default='USE', choices=['USE', 'NOT_USE'])
    parser.add_argument('--rtool-version', default='1.00')
    options = parser.parse_args()
    server = http.server.ThreadingHTTPServer((options.address, options.port), Handler)
    server.controller = Controller(options)
    print('controller %s listening on %s:%d' % (options.serial, options.address, options.port), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
