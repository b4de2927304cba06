/*
 * Holds layout data for printing a cheque. DatabaseFiled describes one printable field (its text
 * position, size, font, character settings and hide/fix flags), and FromRow builds one from a data
 * row. Loaction is a plain pair of top and left offsets.
 */
using System;
using System.Data;

namespace jalneTix.View.Cheque.PrintCheque
{
    public class DatabaseFiled
    {
        /// <summary>
        /// Text properties start as empty strings rather than null, and both flags start false, but
        /// Font and Char stay null until assigned.
        /// </summary>
        public DatabaseFiled() { IsFix = false; FieldNameInReport = ""; FieldNameInCheque = ""; FieldDescription = ""; FieldName = ""; IsHide = false; }

        public int Code { get; set; }
        public string FieldName { get; set; }
        public string FieldNameInReport { get; set; }
        public string FieldNameInCheque { get; set; }
        public string FieldDescription { get; set; }
        public float SizeH { get; set; }
        public float SizeW { get; set; }
        public float TextLeft { get; set; }
        public float TextTop { get; set; }
        public string Font { get; set; }
        public bool IsFix { get; set; }
        public string Char { get; set; }
        public int CharBegin { get; set; }
        public int CharEnd { get; set; }
       

        public bool IsHide { get; set; }

        /// <summary>
        /// One row of PrintChequeField, as sp_PrintCheque returns it.
        /// </summary>
        public static DatabaseFiled FromRow(DataRow item)
        {
            // Every value goes through its string form before conversion, so SizeH, SizeW,
            // TextLeft and TextTop are parsed with the current culture's number format. A DBNull
            // column becomes an empty string, which makes the numeric or boolean conversions
            // throw.
            return new DatabaseFiled
            {
                FieldDescription = item["FieldDescription"].ToString(),
                FieldName = item["FieldName"].ToString(),
                FieldNameInCheque = item["FieldNameInCheque"].ToString(),
                FieldNameInReport = item["FieldNameInReport"].ToString(),
                Font = item["Font"].ToString(),
                IsFix = Convert.ToBoolean(item["IsFix"].ToString()),
                SizeH = Convert.ToSingle(item["SizeH"].ToString()),
                SizeW = Convert.ToSingle(item["SizeW"].ToString()),
                TextLeft = Convert.ToSingle(item["TextLeft"].ToString()),
                TextTop = Convert.ToSingle(item["TextTop"].ToString()),
                Char = item["Char"].ToString(),
                CharBegin = Convert.ToInt32(item["CharBegin"].ToString()),
                CharEnd = Convert.ToInt32(item["CharEnd"].ToString()),
                IsHide = Convert.ToBoolean(item["IsHide"].ToString()),
            };
        }
    }
    public class Loaction
    {
        /// <summary>
        /// Stores both offsets as given, with no range check.
        /// </summary>
        public Loaction(double _Top, double _Left)
        {
            Top = _Top;
            Left = _Left;
        }

        public double Top { get; set; }
        public double Left { get; set; }
    }
}
