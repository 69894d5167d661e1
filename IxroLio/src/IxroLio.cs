using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace IxroLio
{
    public enum IxroLio_DataType
    {
        DT_Numeric18_5 = 185,
        DT_Numeric18_4 = 184,
        DT_Numeric18_3 = 183,
        DT_Numeric18_2 = 182,
        DT_Numeric18_1 = 181,
        DT_Numeric18_0 = 180,
        DT_Int = 4,
        DT_Text = 3,
        DT_DateTime = 2,
        DT_Date = 1
    }

    public enum IxroLio_DataSource { }

    public partial class IxroLio_API : IDisposable
    {
        private static string EscapeSqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        private static string FormatSqlInt(string Value)
        {
            long Number;
            if (Value != null && long.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out Number))
                return Number.ToString(CultureInfo.InvariantCulture);
            return "'" + EscapeSqlText(Value) + "'";
        }

        //Numeric(18,n)列的数值文本(不随区域设置变化)，无法解析时为0
        public string GetDoubleFromStr(string Value)
        {
            double Number;
            if (Value != null && double.TryParse(Value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Number))
                return Number.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        public string GetSQLStr_SetValue(string ColName, IxroLio_DataType ColType, string ColDataStr)
        {
            string sql = "Set " + ColName + "=";
            switch (ColType)
            {
                case IxroLio_DataType.DT_Date:
                case IxroLio_DataType.DT_DateTime:
                case IxroLio_DataType.DT_Text:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
                case IxroLio_DataType.DT_Int:
                    sql += String.Format("{0} ", FormatSqlInt(ColDataStr));
                    break;
                case IxroLio_DataType.DT_Numeric18_0:
                case IxroLio_DataType.DT_Numeric18_1:
                case IxroLio_DataType.DT_Numeric18_2:
                case IxroLio_DataType.DT_Numeric18_3:
                case IxroLio_DataType.DT_Numeric18_4:
                case IxroLio_DataType.DT_Numeric18_5:
                    sql += String.Format("{0} ", GetDoubleFromStr(ColDataStr));
                    break;
                default:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
            }
            if (sql.Trim().EndsWith(","))//判断Sql是否以","结尾
                sql = sql.Trim().Substring(0, sql.Trim().Length - 1) + " ";//去除","
            return sql;
        }

        public string GetSQLStr_SetValue(string ColName, int ColType, string ColDataStr)
        {
            string sql = "Set " + ColName + "=";
            switch (ColType)
            {
                case (int)IxroLio_DataType.DT_Date:
                case (int)IxroLio_DataType.DT_DateTime:
                case (int)IxroLio_DataType.DT_Text:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
                case (int)IxroLio_DataType.DT_Int:
                    sql += String.Format("{0} ", FormatSqlInt(ColDataStr));
                    break;
                case (int)IxroLio_DataType.DT_Numeric18_0:
                case (int)IxroLio_DataType.DT_Numeric18_1:
                case (int)IxroLio_DataType.DT_Numeric18_2:
                case (int)IxroLio_DataType.DT_Numeric18_3:
                case (int)IxroLio_DataType.DT_Numeric18_4:
                case (int)IxroLio_DataType.DT_Numeric18_5:
                    sql += String.Format("{0} ", GetDoubleFromStr(ColDataStr));
                    break;
                default:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
            }

            if (sql.Trim().EndsWith(","))//判断Sql是否以","结尾
                sql = sql.Trim().Substring(0, sql.Trim().Length - 1) + " ";//去除","
            return sql;
        }

        public string GetSQLStr_Condition(IxroLio_TableInformation TIParam, int[] ArrayColIndex, String[] ArrayDataStr, bool IsAddCondition)
        {
            int Index;
            string sql = "WHERE ";
            string LogicManSeparator = " And ";
            if (IsAddCondition == false) LogicManSeparator = " or ";

            Index = 0;
            if (0 < ArrayColIndex.Length)
            {
                do 
                {
                    sql += TIParam.m_ListColName[(ArrayColIndex[Index])] + "=";

                    if ((TIParam.m_ListColType[(ArrayColIndex[Index])] == "1") ||
                        (TIParam.m_ListColType[(ArrayColIndex[Index])] == "2") ||
                        (TIParam.m_ListColType[(ArrayColIndex[Index])] == "3"))
                        sql += String.Format("'{0}' ", EscapeSqlText(ArrayDataStr[Index]));
                    else if (TIParam.m_ListColType[ArrayColIndex[Index]]=="4" )
                        sql += String.Format("{0} ", FormatSqlInt(ArrayDataStr[Index]));
                    else if(
                        (TIParam.m_ListColType[ArrayColIndex[Index]] == "180") ||
                        (TIParam.m_ListColType[ArrayColIndex[Index]] == "181") ||
                        (TIParam.m_ListColType[ArrayColIndex[Index]] == "182") ||
                        (TIParam.m_ListColType[ArrayColIndex[Index]] == "183") ||
                        (TIParam.m_ListColType[ArrayColIndex[Index]] == "184") ||
                        (TIParam.m_ListColType[ArrayColIndex[Index]] == "185"))
                        sql += String.Format("{0} ", GetDoubleFromStr(ArrayDataStr[Index]));
                    else
                        sql += String.Format("'{0}' ", EscapeSqlText(ArrayDataStr[Index]));

                    sql += LogicManSeparator;

                    Index++;

                } while (Index < ArrayColIndex.Length);
            }

            if (sql.EndsWith(LogicManSeparator))
                sql = sql.Substring(0, sql.Length - LogicManSeparator.Length) + ";"; 
            return sql;
        }

        public string GetSQLStr_Condition(string []ArrayColName, int[] ArrayColType, String[] ArrayDataStr, bool IsAddCondition)
        {
            string sql = "WHERE ";
            int Type, Index;
            string LogicManSeparator = " And ";
            if (IsAddCondition == false) LogicManSeparator = " or ";

            Index = 0;
            if (0 < ArrayColName.Length)
            {
                do
                {
                    sql += ArrayColName[Index] + "=";
                    Type = ArrayColType[Index];
                    switch (Type)
                    {
                        case (int)IxroLio_DataType.DT_Date:
                        case (int)IxroLio_DataType.DT_DateTime:
                        case (int)IxroLio_DataType.DT_Text:
                            sql += String.Format("'{0}' ", EscapeSqlText(ArrayDataStr[Index]));
                            break;
                        case (int)IxroLio_DataType.DT_Int:
                            sql += String.Format("{0} ", FormatSqlInt(ArrayDataStr[Index]));
                            break;
                        case (int)IxroLio_DataType.DT_Numeric18_0:
                        case (int)IxroLio_DataType.DT_Numeric18_1:
                        case (int)IxroLio_DataType.DT_Numeric18_2:
                        case (int)IxroLio_DataType.DT_Numeric18_3:
                        case (int)IxroLio_DataType.DT_Numeric18_4:
                        case (int)IxroLio_DataType.DT_Numeric18_5:
                            sql += String.Format("{0} ", GetDoubleFromStr(ArrayDataStr[Index]));
                            break;
                        default:
                            sql += String.Format("'{0}' ", EscapeSqlText(ArrayDataStr[Index]));
                            break;
                    }
                    sql += LogicManSeparator;

                    Index++;

                } while (Index < ArrayColName.Length);
            }

            if (sql.EndsWith(LogicManSeparator))
                sql = sql.Substring(0, sql.Length - LogicManSeparator.Length) + ";";
            return sql;
        }

        public string GetSQLStr_Condition(string[] ArrayColName, IxroLio_DataType[] ArrayColType, String[] ArrayDataStr, bool IsAddCondition)
        {
            string sql = "WHERE ";
            IxroLio_DataType Type;
            int Index;
            string LogicManSeparator = " And ";
            if (IsAddCondition == false) LogicManSeparator = " or ";

            Index = 0;
            if (0 < ArrayColName.Length)
            {
                do
                {
                    sql += ArrayColName[Index] + "=";
                    Type = ArrayColType[Index];
                    switch (Type)
                    {
                        case IxroLio_DataType.DT_Date:
                        case IxroLio_DataType.DT_DateTime:
                        case IxroLio_DataType.DT_Text:
                            sql += String.Format("'{0}' ", EscapeSqlText(ArrayDataStr[Index]));
                            break;
                        case IxroLio_DataType.DT_Int:
                            sql += String.Format("{0} ", FormatSqlInt(ArrayDataStr[Index]));
                            break;
                        case IxroLio_DataType.DT_Numeric18_0:
                        case IxroLio_DataType.DT_Numeric18_1:
                        case IxroLio_DataType.DT_Numeric18_2:
                        case IxroLio_DataType.DT_Numeric18_3:
                        case IxroLio_DataType.DT_Numeric18_4:
                        case IxroLio_DataType.DT_Numeric18_5:
                            sql += String.Format("{0} ", GetDoubleFromStr(ArrayDataStr[Index]));
                            break;
                        default:
                            sql += String.Format("'{0}' ", EscapeSqlText(ArrayDataStr[Index]));
                            break;
                    }
                    sql += LogicManSeparator;

                    Index++;

                } while (Index < ArrayColName.Length);
            }

            if (sql.EndsWith(LogicManSeparator))
                sql = sql.Substring(0, sql.Length - LogicManSeparator.Length) + ";";
            return sql;
        }

        public string GetSQLStr_Condition(string ColName, int ColType, string ColDataStr)
        {
            string sql = "WHERE " + ColName + "=";
            switch (ColType)
            {
                case (int)IxroLio_DataType.DT_Date:
                case (int)IxroLio_DataType.DT_DateTime:
                case (int)IxroLio_DataType.DT_Text:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
                case (int)IxroLio_DataType.DT_Int:
                    sql += String.Format("{0} ", FormatSqlInt(ColDataStr));
                    break;
                case (int)IxroLio_DataType.DT_Numeric18_0:
                case (int)IxroLio_DataType.DT_Numeric18_1:
                case (int)IxroLio_DataType.DT_Numeric18_2:
                case (int)IxroLio_DataType.DT_Numeric18_3:
                case (int)IxroLio_DataType.DT_Numeric18_4:
                case (int)IxroLio_DataType.DT_Numeric18_5:
                    sql += String.Format("{0} ", GetDoubleFromStr(ColDataStr));
                    break;
                default:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
            }

            if (sql.EndsWith(","))//判断Sql是否以","结尾
                sql = sql.Substring(0, sql.Length - 1);//去除","
            return sql + ";";
        }

        public string GetSQLStr_Condition(string ColName, IxroLio_DataType ColType, string ColDataStr)
        {
            string sql = "WHERE " + ColName + "=";
            switch (ColType)
            {
                case IxroLio_DataType.DT_Date:
                case IxroLio_DataType.DT_DateTime:
                case IxroLio_DataType.DT_Text:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
                case IxroLio_DataType.DT_Int:
                    sql += String.Format("{0} ", FormatSqlInt(ColDataStr));
                    break;
                case IxroLio_DataType.DT_Numeric18_0:
                case IxroLio_DataType.DT_Numeric18_1:
                case IxroLio_DataType.DT_Numeric18_2:
                case IxroLio_DataType.DT_Numeric18_3:
                case IxroLio_DataType.DT_Numeric18_4:
                case IxroLio_DataType.DT_Numeric18_5:
                    sql += String.Format("{0} ", GetDoubleFromStr(ColDataStr));
                    break;
                default:
                    sql += String.Format("'{0}' ", EscapeSqlText(ColDataStr));
                    break;
            }

            if (sql.EndsWith(","))//判断Sql是否以","结尾
                sql = sql.Substring(0, sql.Length - 1);//去除","
            return sql + ";";
        }

        public string GetSQLStr_Update(string[] ArrayColName_Modify, IxroLio_DataType[] ArrayColType_Modify, String[] ArrayColDataStr_Modify,
                                       string[] ArrayColName_Condition, int[] ArrayColType_Condition, String[] ArrayColDataStr_Condition, bool IsAddCondition)
        {
            return GetSQLStr_SetValue(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify) +
                   GetSQLStr_Condition(ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);
        }

        public string GetSQLStr_Update(string[] ArrayColName_Modify, int[] ArrayColType_Modify, String[] ArrayColDataStr_Modify,
                                       string[] ArrayColName_Condition, IxroLio_DataType[] ArrayColType_Condition, String[] ArrayColDataStr_Condition, bool IsAddCondition)
        {
            return GetSQLStr_SetValue(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify) +
                   GetSQLStr_Condition(ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);
        }

        public string GetSQLStr_Update(string[] ArrayColName_Modify, int[] ArrayColType_Modify, String[] ArrayColDataStr_Modify,
                                       string[] ArrayColName_Condition, int[] ArrayColType_Condition, String[] ArrayColDataStr_Condition, bool IsAddCondition)
        {
            return GetSQLStr_SetValue(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify) +
                   GetSQLStr_Condition(ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);
        }

        public string GetSQLStr_Update(string[] ArrayColName_Modify, IxroLio_DataType[] ArrayColType_Modify, String[] ArrayColDataStr_Modify,
                                       string[] ArrayColName_Condition, IxroLio_DataType[] ArrayColType_Condition, String[] ArrayColDataStr_Condition, bool IsAddCondition)
        {
            return GetSQLStr_SetValue(ArrayColName_Modify, ArrayColType_Modify, ArrayColDataStr_Modify) +
                   GetSQLStr_Condition(ArrayColName_Condition, ArrayColType_Condition, ArrayColDataStr_Condition, IsAddCondition);
        }

        public string GetSQLStr_Update(string ColName_Modify, IxroLio_DataType ColType_Modify, string ColDataStr_Modify,
                                          string ColName_Condition, int ColType_Condition, string ColDataStr_Condition)
        {
            return GetSQLStr_SetValue(ColName_Modify, ColType_Modify, ColDataStr_Modify) +
                   GetSQLStr_Condition(ColName_Condition, ColType_Condition, ColDataStr_Condition);
        }

        public string GetSQLStr_Update(string ColName_Modify, int ColType_Modify, string ColDataStr_Modify,
                                          string ColName_Condition, IxroLio_DataType ColType_Condition, string ColDataStr_Condition)
        {
            return GetSQLStr_SetValue(ColName_Modify, ColType_Modify, ColDataStr_Modify) +
                   GetSQLStr_Condition(ColName_Condition, ColType_Condition, ColDataStr_Condition);
        }

        public string GetSQLStr_Update(string ColName_Modify, int ColType_Modify, string ColDataStr_Modify,
                                          string ColName_Condition, int ColType_Condition, string ColDataStr_Condition)
        {
            return GetSQLStr_SetValue(ColName_Modify, ColType_Modify, ColDataStr_Modify) +
                   GetSQLStr_Condition(ColName_Condition, ColType_Condition, ColDataStr_Condition);
        }

        public string GetSQLStr_Update(string ColName_Modify, IxroLio_DataType ColType_Modify, string ColDataStr_Modify,
                                          string ColName_Condition, IxroLio_DataType ColType_Condition, string ColDataStr_Condition)
        {
            return GetSQLStr_SetValue(ColName_Modify, ColType_Modify, ColDataStr_Modify) +
                   GetSQLStr_Condition(ColName_Condition, ColType_Condition, ColDataStr_Condition);
        }

        public unsafe char* ReturnTest(char* CC)
        {
            return CC;
        }

        public unsafe Int32[] CCA2AI(Int32 ColCount, char** CCA)
        {
            Int32[] Temp = new Int32[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = Convert.ToInt32(new string(CCA[Index]));
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe string CC2S(char* CC)
        {
            string Temp = "";
            try
            {
                Temp = new string(CC);
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe string gf(char* CC)
        {
            #region gf---GetStringFromPointer

            string Temp = "";
            try
            {
                Temp = new string(CC);
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;

            #endregion
        }

        public unsafe String[] CCA2AS(Int32 ColCount, char** CCA)
        {
            String[] Temp = new String[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = new string(CCA[Index]);
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe string CC2SAlt(char* CC) { return gf(CC); }

        public unsafe string CharPtrToString(char* CC) { return CC2S(CC); }

        public unsafe string CC2Str(char* CC) { return CC2S(CC); }

        public unsafe string CC2S_Raw(char* CC)
        {
            return new string(CC);
        }

        //以0结尾的字节串(本地char*)按指定编码转换
        private unsafe string BytePtrToString(char* CC, Encoding EncodingParam)
        {
            string Temp = "";
            try
            {
                if (CC == null)
                    return Temp;
                byte* Bytes = (byte*)CC;
                int Length = 0;
                while (Bytes[Length] != 0)
                    Length++;
                Temp = EncodingParam.GetString(Bytes, Length);
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        //GBK(cp936)字节串
        public unsafe string GBK2S(char* CC) { return BytePtrToString(CC, Encoding.GetEncoding(936)); }

        //ANSI多字节字节串
        public unsafe string MB2S(char* CC) { return BytePtrToString(CC, Encoding.Default); }

        //UTF-8字节串
        public unsafe string UTF8HexToString(char* CC) { return BytePtrToString(CC, Encoding.UTF8); }

        public unsafe String[] MBA2AS(Int32 ColCount, char** CCA)
        {
            String[] Temp = new String[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = MB2S(CCA[Index]);
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe String[] gg(Int32 ColCount, char** CCA)
        {
            String[] Temp = new String[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = new string(CCA[Index]);
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe Int32[] IA2AI(Int32 ColCount, Int32* IA)
        {
            Int32[] Temp = new Int32[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = IA[Index];
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe Int32[] DTA2AI(Int32 ColCount, IxroLio_DataType* DTA)
        {
            Int32[] Temp = new Int32[ColCount];
            try
            {
                Int32 Index = 0, Type;
                while (Index < ColCount)
                {
                    Type = (Int32)DTA[Index];
                    if (Type == (Int32)IxroLio_DataType.DT_Date)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Date;
                    else if (Type == (Int32)IxroLio_DataType.DT_DateTime)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_DateTime;
                    else if (Type == (Int32)IxroLio_DataType.DT_Text)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Text;
                    else if (Type == (Int32)IxroLio_DataType.DT_Int)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Int;
                    else if (Type == (Int32)IxroLio_DataType.DT_Numeric18_0)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Numeric18_0;
                    else if (Type == (Int32)IxroLio_DataType.DT_Numeric18_1)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Numeric18_1;
                    else if (Type == (Int32)IxroLio_DataType.DT_Numeric18_2)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Numeric18_2;
                    else if (Type == (Int32)IxroLio_DataType.DT_Numeric18_3)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Numeric18_3;
                    else if (Type == (Int32)IxroLio_DataType.DT_Numeric18_4)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Numeric18_4;
                    else if (Type == (Int32)IxroLio_DataType.DT_Numeric18_5)
                        Temp[Index] = (Int32)IxroLio_DataType.DT_Numeric18_5;
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe IxroLio_DataType[] DTA2ADT(Int32 ColCount, IxroLio_DataType* DTA)
        {
            IxroLio_DataType[] Temp = new IxroLio_DataType[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = DTA[Index];
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe Boolean[] BA2AB(Int32 ColCount, Boolean* BA)
        {
            Boolean[] Temp = new Boolean[ColCount];
            try
            {
                Int32 Index = 0;
                while (Index < ColCount)
                {
                    Temp[Index] = *((byte*)BA + Index) != 0;
                    Index++;
                }
                return Temp;
            }
            catch (Exception ex)
            {
                m_Galralix_LastError = ex.Message.ToString();
            }
            return Temp;
        }

        public unsafe String GetStringFormArrayCPP(char** ArrayCPP, Int32 ArrayLength)
        {
            String TempSQL = "'";
            if ((ArrayCPP != null) && (ArrayLength != 0))
            {
                String Temp = "";
                if (0 < ArrayLength)
                {
                    Int32 Index = ArrayLength;
                    do
                    {
                        Temp = Temp + EscapeSqlText(CC2S(ArrayCPP[0])) + m_Galralix_Separator;
                        ArrayCPP += 1;
                        Index--;
                    } while (Index > 0);
                }

                if (Temp.EndsWith(m_Galralix_Separator))
                    Temp = Temp.Substring(0, Temp.Length - m_Galralix_Separator.Length);

                TempSQL += Temp;
            }
            TempSQL += "'";
            return TempSQL;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisConnect();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }  
}
