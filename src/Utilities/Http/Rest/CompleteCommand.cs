/*
 * Sends the COMPLETE command for one request id and reads back a Result line from the plain-text
 * reply. The body is "Cmd,COMPLETE" then "Id,<id>". ToString pairs those parameters with the
 * parsed result for the log.
 */
using System;
using System.Collections.Generic;

namespace ReportTool.Utilities.Http.Rest
{
    public class CompleteCommand : AbstractHttpRest
    {
        public enum ResultEnum
        {
            None,
            OK,
            PROCESSING,
            INVALID_ID,
        }

        public ResultEnum Result { get; private set; }

        private CompleteCommand()
        {
            Parameters.Add("Cmd", "COMPLETE");
            Result = ResultEnum.None;
        }

        public CompleteCommand(int requestId)
            : this()
        {
            Parameters.Add("Id", requestId.ToString());
        }

        protected override void HoldResponse(string responseText)
        {
            // Splitting on LF and then trimming each field also drops a trailing CR from CR LF
            // line endings.
            var lines = responseText.Split('\n');
            foreach (var line in lines)
            {
                var data = line.Split(',');
                // Lines without exactly one comma, such as blank lines, are skipped.
                if (data.Length == 2)
                {
                    var key = data[0].Trim();
                    var value = data[1].Trim();
                    switch (key)
                    {
                        case "Result":
                            {
                                ResultEnum result;
                                // Matching is case-sensitive, and numeric text like "2" also
                                // parses, as PROCESSING. An unknown value leaves Result as it was,
                                // None by default.
                                if (Enum.TryParse<ResultEnum>(value, out result))
                                {
                                    Result = result;
                                }
                            }
                            break;
                    }
                }
            }
        }

        public override string ToString()
        {
            var result = new List<string>();
            if (StatusCode == 200)
            {
                result.Add(string.Format("{0}={1}", "Result", Result));
            }
            // For id 42 and a 200 reply this gives "( Cmd=COMPLETE, Id=42 ) -> ( Result=OK )"; on
            // any other status the right side is empty.
            return string.Format("( {0} ) -> ( {1} )", base.ToString(), string.Join(", ", result.ToArray()));
        }
    }
}
