/*
 * Pairs an Ae value with a numeric address and formats them as Ae-NNN. TryParse builds one from
 * strings and accepts only an address that passes NumericUtility.CheckRange with bounds 1 and 255.
 */
using ReportTool.Enums;
using ReportTool.Utilities;
using System;

namespace ReportTool.Settings
{
    public class UnitAddress : ICloneable
    {
        #region プロパティ

        public AeEnum Ae
        {
            get;
            set;
        }

        public int Address
        {
            get;
            set;
        }

        public string AeString
        {
            get
            {
                return EnumStringAttribute.GetString(Ae);
            }
        }
        #endregion

        #region コンストラクタ

        private UnitAddress()
        {
        }

        /// <summary>
        /// No range check here; only TryParse applies it.
        /// </summary>
        public UnitAddress(AeEnum ae, int address)
        {
            Ae = ae;
            Address = address;
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="unitAddress"></param>
        protected UnitAddress(UnitAddress unitAddress)
            : this()
        {
            Ae = unitAddress.Ae;
            Address = unitAddress.Address;
        }
        #endregion

        #region パブリック メソッド

        public object Clone()
        {
            return new UnitAddress(this);
        }

        public override string ToString()
        {
            // The 000 format pads to three digits, so address 7 prints as the Ae name followed by
            // -007.
            return string.Format("{0}-{1:000}", Ae, Address);
        }

        public static bool TryParse(string ae, string address, out UnitAddress unitAddress)
        {
            // Set to null first, so every false return leaves the out value null.
            unitAddress = null;
            AeEnum aeEnum;
            // Enum.TryParse is case-sensitive and also accepts a numeric string, even one with no
            // named value.
            if (!Enum.TryParse(ae, out aeEnum))
            {
                return false;
            }
            return TryParse(aeEnum, address, out unitAddress);
        }

        public static bool TryParse(AeEnum ae, string address, out UnitAddress unitAddress)
        {
            unitAddress = null;
            int addressInt;
            // A blank or non-numeric string fails here before the range check.
            if (!int.TryParse(address, out addressInt))
            {
                return false;
            }

            if (!NumericUtility.CheckRange(addressInt, 1, 255))
            {
                return false;
            }

            unitAddress = new UnitAddress(ae, addressInt);
            return true;
        }
        #endregion
    }
}
