/*
 * Authenticates a user against the device and reads back the user's category. The constructor
 * draws a random five-digit key, scrambles the password with it, and sends User, the scrambled
 * Password, PasswordKey and UserCategory="*" in a getRequest packet. A getResponse reply sets
 * UserCategory. ToString masks the password in the line the base class logs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;

namespace ReportTool.Utilities.Http.Xml
{
    class UserAuthXml : AbstractHttpXml
    {
        public enum UserCategoryEnum
        {
            None,
            Maintenance,
            Administrator,
            PublicUser,
        }

        /// <summary>
        /// None means no reply set a category, whether the request failed or the reply carried
        /// none.
        /// </summary>
        public UserCategoryEnum UserCategory { get; private set; }

        private UserAuthXml()
        {
            Servlet = ServletEnum.OpenDuet;

            var xmlDoc = XmlDocument;
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));
            var elmPacket = xmlDoc.AppendChild(xmlDoc.CreateElement("Packet"));
            
            var elmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("Command"));
            elmCommand.InnerText = "getRequest";

            var dmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("DatabaseManager"));
            var auth = dmCommand.AppendChild(xmlDoc.CreateElement("UserAuth"));
            foreach (var a in new[] { "User", "Password", "PasswordKey", "UserCategory" })
            {
                auth.Attributes.Append(xmlDoc.CreateAttribute(a)).Value = "*";
            }
        }

        public UserAuthXml(string user, string password)
            : this()
        {
            var target = XmlDocument.SelectSingleNode("/Packet/DatabaseManager/UserAuth");
            var key = GetPasswordKey();
            target.Attributes["User"].Value = user;
            target.Attributes["Password"].Value = CryptPassword(password, key);
            // Always five digits, so key 344 is sent as "00344".
            target.Attributes["PasswordKey"].Value = key.ToString("00000");
            foreach (XmlAttribute attribute in target.Attributes)
            {
                // Parameters holds the scrambled password, which ToString masks.
                Parameters.Add(attribute.Name, attribute.Value);
            }
        }

        protected override void HoldResponse(string responseText)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(responseText);

            // Non-getResponse replies, or a missing UserAuth element, leave UserCategory at None.
            var command = xmlDoc.SelectSingleNode("/Packet/Command");
            if (command == null)
            {
                return;
            }
            if (command.InnerText != "getResponse")
            {
                return;
            }

            var target = xmlDoc.SelectSingleNode("/Packet/DatabaseManager/UserAuth");
            if (target == null)
            {
                return;
            }
            foreach (XmlAttribute attribute in target.Attributes)
            {
                switch (attribute.Name)
                {
                    case "UserCategory":
                        {
                            UserCategoryEnum userCategory;
                            if (System.Enum.TryParse(attribute.Value, out userCategory))
                            {
                                UserCategory = userCategory;
                            }
                        }
                        break;
                }
            }
        }

        public override string ToString()
        {
            var result = new List<string>();
            if (StatusCode == 200)
            {
                result.Add(string.Format("{0}={1}", "UserCategory", UserCategory));
            }
            var parameters = new List<string>();
            foreach (var item in Parameters)
            {
                // Only the Password value is masked; User and PasswordKey appear in the log as
                // sent.
                parameters.Add(string.Format("{0}={1}", item.Key, item.Key == "Password" ? "***" : item.Value));
            }
            return string.Format("( {0} ) -> ( {1} )", string.Join(", ", parameters.ToArray()), string.Join(", ", result.ToArray()));
        }

        /// <summary>
        /// Takes four random bytes as an int and keeps its absolute value modulo 100000. It then
        /// replaces the last digit with (key % 4) + 1, so the last digit is 1 to 4. Example: 12347
        /// % 4 = 3, giving 12340 + 3 + 1 = 12344.
        /// </summary>
        private int GetPasswordKey()
        {
            var random = new RNGCryptoServiceProvider();

            var rand = new byte[4];
            random.GetBytes(rand);
            var key = Math.Abs(BitConverter.ToInt32(rand, 0)) % 100000;

            return key - (key % 10) + (key % 4) + 1;
        }

        private string CryptPassword(string plain, int key)
        {
            // kp is the key's last digit, 1 to 4, and decides where padding goes. ka is the
            // absolute difference of two digit-pair sums, each taken modulo 10, so it runs 0 to 9.
            // Key 12344 gives kp = 4 and ka = |(1+2) - (3+4)| = 4.
            var kp = key % 10;
            var ka = Math.Abs((key / 10000 % 10 + key / 1000 % 10) % 10 - (key / 100 % 10 + key / 10 % 10) % 10);
            var cipher = new char[plain.Length];
            int p, pb = 0, c = 0;
            for (p = 0; p < plain.Length; p++)
            {
                // Each code adds ka and the previous code, so every character depends on all the
                // ones before it; GetChar wraps the sum into 1..62. With ka = 4, "ab" gives 1+4 =
                // 5 ('e'), then 2+4+5 = 11 ('k').
                c = GetInteger(plain[p]) + ka + pb;
                cipher[p] = GetChar(c);
                pb = c;
            }
            // ka random characters go at index kp-1, or at the end if the password is shorter than
            // kp. With "ab" and kp = 4 the result is "ek" plus four random characters; ka = 0 adds
            // nothing.
            if (plain.Length < kp)
            {
                return new string(cipher) + GetDummyString(ka);
            }
            return new string(cipher).Insert(kp - 1, GetDummyString(ka));
        }

        private string GetDummyString(int length)
        {
            // Each byte modulo 62, plus 1, maps to a letter or digit through GetChar.
            var random = new byte[length];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(random);
            }
            var dummyString = new char[length];
            for (var r = 0; r < length; r++)
            {
                dummyString[r] = GetChar((random[r] % 62) + 1);
            }
            return new string(dummyString);
        }

        /// <summary>
        /// First subtracts 62 until the value is at most 62, then maps 1..26 to a-z, 27..52 to A-Z
        /// and 53..62 to 0-9; 64 becomes 2, 'b'. A value of 0 or less throws.
        /// </summary>
        private char GetChar(int value)
        {
            while (value > 62) value -= 62;

            if (0 < value && value <= 26)
            {
                return (char)('a' + (value - 1));
            }
            if (26 < value && value <= 52)
            {
                return (char)('A' + (value - 27));
            }
            if (52 < value && value <= 62)
            {
                return (char)('0' + (value - 53));
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Inverse of GetChar for a-z, A-Z and 0-9. Any other character, such as a space or symbol
        /// in a password, throws ArgumentOutOfRangeException out of the constructor.
        /// </summary>
        private int GetInteger(char value)
        {
            if ('a' <= value && value <= 'z')
            {
                return (value - 'a') + 1;
            }
            if ('A' <= value && value <= 'Z')
            {
                return (value - 'A') + 27;
            }
            if ('0' <= value && value <= '9')
            {
                return (value - '0') + 53;
            }
            throw new ArgumentOutOfRangeException();
        }
    }
}
