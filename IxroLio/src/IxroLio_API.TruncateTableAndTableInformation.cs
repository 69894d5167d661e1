/*
 * Drops SQL Server tables, empties them with TRUNCATE, and adds rows to the table named by
 * m_Galralix_TableName_TabelInformation. Each row records a table's name, its column count, and
 * packed strings of column names, type values and nullability flags. Every method here returns a
 * bool marshalled as one byte and wraps all its work in a try, so any exception becomes a false
 * result with its message in m_Galralix_LastError. The success paths never clear
 * m_Galralix_LastError, so callers should read it only after a false. All commands run on the
 * shared m_Galralix_SqlConnection, which has to be open before any call. Pointer overloads first
 * turn their arguments into managed strings and arrays, then follow the same checks and statements
 * as the managed overloads.
 */
namespace IxroLio
{
	#region Using

	using System;
	using System.Data.SqlClient;
	using System.Runtime.InteropServices;

	#endregion

	public partial class IxroLio_API : IDisposable
	{
		/// <summary>
		/// 删除吧在SQL数据库中的表
		/// </summary>
		/// <param name="TableName">需要删除的表的名称</param>
		/// <returns>成功返回true ，失败返回false</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool DeleteTable(string TableName)
		{
			// Starts as false, so any path that does not reach the successful ExecuteNonQuery
			// reports failure.
			bool bReturn = false;

			// A null TableName makes Trim throw a NullReferenceException. The catch below turns it
			// into a false return and stores that exception's message.
			try
			{
				// A name of only whitespace counts as empty: "   ".Trim() is "", so no command is
				// built and the message points at ParamIndex:1.
				if (TableName.Trim() == "")
				{
					this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";

					bReturn = false;
				}
				else if (IsSQLTable_Exist(TableName))
				{

					// A new command is bound to the shared connection on every call.
					// ExecuteNonQuery throws if that connection is not open, and the catch reports
					// it.
					SqlCommand m_Galralix_SqlCommand = new SqlCommand();
					m_Galralix_SqlCommand.Connection = this.m_Galralix_SqlConnection;

					string CmdText;
					// The name is wrapped in square brackets and each ] is doubled, so it stays
					// one quoted identifier: a]b becomes [a]]b]. A dotted name such as x.y is read
					// as one table name, not as schema and table.
					CmdText = string.Format(@"Drop table [{0}] ",
						TableName.Replace("]", "]]"));

					m_Galralix_SqlCommand.CommandText = CmdText;
					// DROP TABLE removes the table along with its rows. If a foreign key in
					// another table still references it, SQL Server raises a SqlException, and its
					// message ends up in m_Galralix_LastError.
					m_Galralix_SqlCommand.ExecuteNonQuery();

					bReturn = true;
				}
				else
				{
					// Reached when IsSQLTable_Exist reports false. The name is appended untrimmed,
					// exactly as it was passed.
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				// Any exception lands here, including one from IsSQLTable_Exist, and its message
				// overwrites whatever m_Galralix_LastError held before.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}



			return bReturn;
		}

		/// <summary>
		/// 清空表
		/// </summary>
		/// <param name="TableNameCC">需要清空的表的名称指针</param>
		/// <returns>成功返回true ,失败返回false</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool TruncateTable(char* TableNameCC)
		{
			bool bReturn = false;

			try
			{
				// CC2S converts the pointer before any check runs. If it throws, the caller sees
				// that exception's message rather than the empty-name message.
				string __TableName = CC2S(TableNameCC);

				// Applies the same empty-name rule as DeleteTable, but to the converted string.
				if (__TableName.Trim() == "")
				{
					this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";

					bReturn = false;
				}
				else if (IsSQLTable_Exist(__TableName))
				{

					SqlCommand m_Galralix_SqlCommand = new SqlCommand();
					m_Galralix_SqlCommand.Connection = this.m_Galralix_SqlConnection;

					string CmdText;
					// TRUNCATE TABLE removes every row and keeps the table and its definition. The
					// name is quoted the same way as in DeleteTable. SQL Server refuses to
					// truncate a table that a foreign key references, and that error comes back
					// through the catch.
					CmdText = string.Format(@"Truncate  table [{0}] ",
						__TableName.Replace("]", "]]"));

					m_Galralix_SqlCommand.CommandText = CmdText;
					// The affected-row count is not used; success means only that no exception was
					// thrown.
					m_Galralix_SqlCommand.ExecuteNonQuery();

					bReturn = true;
				}
				else
				{
					// The converted name goes into the message, so the caller can see what the
					// pointer actually held.
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + __TableName;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}



			return bReturn;
		}

		/// <summary>
		///  清空表
		/// </summary>
		/// <param name="TableNameCC">清空的表的指针</param>
		/// <returns>成功返回true ,失败返回false</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool TruncateTableEx(char* TableNameCC)
		{
			bool bReturn = false;

			try
			{
				// Matches TruncateTable(char*) except that the name is read through MB2S, so the
				// pointer must hold what MB2S expects.
				string __TableName = MB2S(TableNameCC);


				if (__TableName.Trim() == "")
				{
					this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";

					bReturn = false;
				}
				else if (IsSQLTable_Exist(__TableName))
				{

					SqlCommand m_Galralix_SqlCommand = new SqlCommand();
					m_Galralix_SqlCommand.Connection = this.m_Galralix_SqlConnection;

					string CmdText;
					// Builds the same statement and quoting as the other truncate overloads.
					CmdText = string.Format(@"Truncate  table [{0}] ",
						__TableName.Replace("]", "]]"));

					m_Galralix_SqlCommand.CommandText = CmdText;
					m_Galralix_SqlCommand.ExecuteNonQuery();

					bReturn = true;
				}
				else
				{
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + __TableName;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				// Conversion, existence-check and truncate errors all end here alike.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}



			return bReturn;
		}


		/// <summary>
		/// 清空
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool TruncateTable(int TableIndex)
		{
			bool bReturn = false;


			try
			{
				// Valid indexes run from 0 to Count - 1 of m_Galralix_List_TableName_TI. With
				// three names in the list, index 3 or -1 falls through to the else branch.
				if (TableIndex >= 0 && TableIndex < m_Galralix_List_TableName_TI.Count)
				{
					// The name comes from the list, so the list has to be filled before this call.
					// A null entry makes Trim throw, and the catch reports it.
					var __TableName = this.m_Galralix_List_TableName_TI[TableIndex];

					// A list entry that is blank after trimming is handled the same way as an
					// empty name argument.
					if (__TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";


						bReturn = false;
					}
					else if (IsSQLTable_Exist(__TableName))
					{

						SqlCommand m_Galralix_SqlCommand = new SqlCommand();
						m_Galralix_SqlCommand.Connection = this.m_Galralix_SqlConnection;

						string CmdText;
						// The list entry is quoted the same way as a caller-supplied name.
						CmdText = string.Format(@"Truncate  table [{0}] ",
							__TableName.Replace("]", "]]"));

						m_Galralix_SqlCommand.CommandText = CmdText;
						m_Galralix_SqlCommand.ExecuteNonQuery();

						bReturn = true;
					}
					else
					{
						this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + __TableName;

						bReturn = false;
					}
				}
				else
				{
					// Joins the configuration table name with the index, so for index 5 the
					// message ends with !\r\nTableIndex:5.
					this.m_Galralix_LastError = "The Configure Is Not Found In " + this.m_Galralix_TableName_TabelInformation + string.Format("!\r\nTableIndex:{0}", TableIndex);
					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}



			return bReturn;
		}

		/// <summary>
		/// 清空
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool TruncateTable(string TableName)
		{
			bool bReturn = false;

			try
			{
				// Takes the managed string directly, so no conversion step comes before the
				// empty-name check.
				if (TableName.Trim() == "")
				{
					this.m_Galralix_LastError = "The TableName Can Not Be Null!" + "\r\nParamIndex:1";

					bReturn = false;
				}
				else if (IsSQLTable_Exist(TableName))
				{

					SqlCommand m_Galralix_SqlCommand = new SqlCommand();
					m_Galralix_SqlCommand.Connection = this.m_Galralix_SqlConnection;

					string CmdText;
					// Builds the same TRUNCATE statement as the pointer overloads.
					CmdText = string.Format(@"Truncate  table [{0}] ",
						TableName.Replace("]", "]]"));

					m_Galralix_SqlCommand.CommandText = CmdText;
					m_Galralix_SqlCommand.ExecuteNonQuery();

					bReturn = true;
				}
				else
				{
					// Reached when IsSQLTable_Exist reports false for the given name.
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + TableName;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				// Covers a closed connection, server errors and a null TableName alike.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}



			return bReturn;
		}

		/// <summary>
		/// 向表配置中插入新的数据
		/// </summary>
		/// <param name="TableNameCC">表的名称指针</param>
		/// <param name="ColCount">表的列数量</param>
		/// <param name="ArrayColNameCCA">列名称数组的指针</param>
		/// <param name="ArrayColTypeIA">列类型的内存块数据的指针</param>
		/// <param name="ArrayNullEnabledBA">是否可以为NULL的指针</param>
		/// <returns>成功返回true ，失败返回false</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool InsertDataToTableInformation(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, bool* ArrayNullEnabledBA)
		{
			bool bReturn = false;


			try
			{
				// All four inputs are converted before anything is checked. ColCount goes to each
				// converter before the ColCount < 1 test below, so the converters also see zero or
				// negative counts.
				string __TableName = this.CC2S(TableNameCC);
				string[] __ArrayColName = this.CCA2AS(ColCount, ArrayColNameCCA);
				int[] __ArrayColType = this.IA2AI(ColCount, ArrayColTypeIA);
				bool[] __ArrayNullEnabled = this.BA2AB(ColCount, ArrayNullEnabledBA);


				// The configuration table is checked first. When it is missing, none of the
				// argument errors below are reported.
				if (IsSQLTable_Exist(this.m_Galralix_TableName_TabelInformation))
				{
					// Only the name's emptiness is tested; the untrimmed name is what gets stored.
					if (__TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Cannot Be Null!" + "\r\nParamIndex:1";

						bReturn = false;
					}
					else if (ColCount < 1)
					{
						this.m_Galralix_LastError = "The Column Count Cannot Be 0!" + "\r\nParamIndex:2";

						bReturn = false;
					}
					else if (__ArrayColName.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";

						bReturn = false;
					}
					else if (__ArrayColType.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";

						bReturn = false;
					}
					else if (__ArrayNullEnabled.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";

						bReturn = false;
					}
					else
					{
						// The three strings are filled column by column, so the i-th item of each
						// describes the same column.
						string __ColNames = "";
						string __ColTypes = "";
						string __NullEnableds = "";

						// Each pass appends one value followed by m_Galralix_Separator, here
						// called S. Names Id and Age build Id S Age S, and flags true, false build
						// 1 S 0 S.
						for (int i = 0; i < ColCount; i++)
						{
							__ColNames += (__ArrayColName[i] + this.m_Galralix_Separator);
							// GetDataTypeValue maps the column's type value, and "{0}" formatting
							// writes its result as text.
							__ColTypes += (string.Format("{0}", this.GetDataTypeValue(__ArrayColType[i])) + this.m_Galralix_Separator);
							string __Temp1 = "";
							// Each nullability flag is stored as a single character: 1 for true, 0
							// for false.
							if (__ArrayNullEnabled[i])
							{
								__Temp1 = "1";
							}
							else
							{
								__Temp1 = "0";
							}
							__NullEnableds += (__Temp1 + this.m_Galralix_Separator);
						}

						// Trim removes whitespace at both ends, so leading whitespace on the first
						// name is dropped too. If the separator is whitespace, the trailing one is
						// removed here and the EndsWith step below finds nothing to cut.
						__ColNames = __ColNames.Trim();
						__ColTypes = __ColTypes.Trim();
						__NullEnableds = __NullEnableds.Trim();

						// Only one trailing separator is cut, so Id S Age S becomes Id S Age. A
						// value that itself contains S cannot be told apart from a column boundary
						// in the packed string.
						if (__ColNames.EndsWith(this.m_Galralix_Separator))
						{
							__ColNames = __ColNames.Substring(0, __ColNames.Length - this.m_Galralix_Separator.Length);
						}

						if (__ColTypes.EndsWith(this.m_Galralix_Separator))
						{
							__ColTypes = __ColTypes.Substring(0, __ColTypes.Length - this.m_Galralix_Separator.Length);
						}

						if (__NullEnableds.EndsWith(this.m_Galralix_Separator))
						{
							__NullEnableds = __NullEnableds.Substring(0, __NullEnableds.Length - this.m_Galralix_Separator.Length);
						}

						var __InsertCmd = "";

						// Only the configuration table name is spliced into the SQL text,
						// bracket-quoted with ] doubled. The five values go in as parameters, so
						// their content is never parsed as SQL.
						__InsertCmd = string.Format(@"INSERT INTO [{0}] (TableName, ColCount,ColName,ColType,NullEnabled) VALUES (@TableName,@ColCount,@ColName,@ColType,@NullEnabled);",
															this.m_Galralix_TableName_TabelInformation.Replace("]", "]]"));

						var __SqlCommand = new SqlCommand();
						__SqlCommand.Connection = this.m_Galralix_SqlConnection;
						__SqlCommand.CommandText = __InsertCmd;
						// AddWithValue infers each parameter's type from its .NET value, so the
						// strings go as nvarchar and ColCount goes as int.
						__SqlCommand.Parameters.AddWithValue("@TableName", __TableName);
						__SqlCommand.Parameters.AddWithValue("@ColCount", ColCount);
						__SqlCommand.Parameters.AddWithValue("@ColName", __ColNames);
						__SqlCommand.Parameters.AddWithValue("@ColType", __ColTypes);
						__SqlCommand.Parameters.AddWithValue("@NullEnabled", __NullEnableds);
						// The row is written here. Nothing here looks for an existing row with the
						// same TableName first.
						__SqlCommand.ExecuteNonQuery();


						// A false from ReloadTabelInformation makes the method return false. The
						// row inserted above stays in the table and is not removed.
						if (this.ReloadTabelInformation())
						{
							bReturn = true;
						}
						else
						{
							bReturn = false;
						}

					}

				}
				else
				{
					// Reported when the table named by m_Galralix_TableName_TabelInformation is
					// missing. The inputs were already converted above but are never checked.
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + this.m_Galralix_TableName_TabelInformation;

					bReturn = false;
				}

			}
			catch (Exception ex)
			{
				// A failure in any converter, in the insert or in ReloadTabelInformation is
				// reported the same way.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}


			return bReturn;
		}


		/// <summary>
		/// 向数据库中插入表的配置信息
		/// </summary>
		/// <param name="TableNameCC">表名称字符指针（以NULL结尾）</param>
		/// <param name="ArrayColNameCCA">列名称字符指针数组（字符串必须以NULL结尾）</param>
		/// <param name="ColCount">列数量</param>
		/// <param name="ArrayColTypeDTA">列类型数组指针指针</param>
		/// <param name="ArrayNullEnabledBA">是否可以为NULL</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool InsertDataToTableInformation(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, bool* ArrayNullEnabledBA)
		{
			bool bReturn = false;


			try
			{
				// The column types arrive as IxroLio_DataType values through DTA2ADT. The rest of
				// the steps match the int* overload.
				string __TableName = this.CC2S(TableNameCC);
				string[] __ArrayColName = this.CCA2AS(ColCount, ArrayColNameCCA);
				// ColCount reaches DTA2ADT, as it reaches the other converters, before the check
				// that it is at least 1.
				var __ArrayColType = this.DTA2ADT(ColCount, ArrayColTypeDTA);
				bool[] __ArrayNullEnabled = this.BA2AB(ColCount, ArrayNullEnabledBA);

				// The configuration table must exist before any argument is looked at.
				if (IsSQLTable_Exist(this.m_Galralix_TableName_TabelInformation))
				{
					if (__TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Cannot Be Null!" + "\r\nParamIndex:1";

						bReturn = false;
					}
					else if (ColCount < 1)
					{
						this.m_Galralix_LastError = "The Column Count Cannot Be 0!" + "\r\nParamIndex:2";

						bReturn = false;
					}
					else if (__ArrayColName.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";

						bReturn = false;
					}
					else if (__ArrayColType.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";

						bReturn = false;
					}
					else if (__ArrayNullEnabled.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";

						bReturn = false;
					}
					else
					{
						string __ColNames = "";
						string __ColTypes = "";
						string __NullEnableds = "";

						for (int i = 0; i < ColCount; i++)
						{
							__ColNames += (__ArrayColName[i] + this.m_Galralix_Separator);
							// Each IxroLio_DataType goes through GetDataTypeValue before it is
							// written as text.
							__ColTypes += (string.Format("{0}", this.GetDataTypeValue(__ArrayColType[i])) + this.m_Galralix_Separator);
							string __Temp1 = "";
							if (__ArrayNullEnabled[i])
							{
								__Temp1 = "1";
							}
							else
							{
								__Temp1 = "0";
							}
							__NullEnableds += (__Temp1 + this.m_Galralix_Separator);
						}

						__ColNames = __ColNames.Trim();
						__ColTypes = __ColTypes.Trim();
						__NullEnableds = __NullEnableds.Trim();

						// Strips a single trailing separator left by the loop.
						if (__ColNames.EndsWith(this.m_Galralix_Separator))
						{
							__ColNames = __ColNames.Substring(0, __ColNames.Length - this.m_Galralix_Separator.Length);
						}

						if (__ColTypes.EndsWith(this.m_Galralix_Separator))
						{
							__ColTypes = __ColTypes.Substring(0, __ColTypes.Length - this.m_Galralix_Separator.Length);
						}

						if (__NullEnableds.EndsWith(this.m_Galralix_Separator))
						{
							__NullEnableds = __NullEnableds.Substring(0, __NullEnableds.Length - this.m_Galralix_Separator.Length);
						}

						var __InsertCmd = "";

						// The configuration table name is the only value placed in the SQL text
						// itself.
						__InsertCmd = string.Format(@"INSERT INTO [{0}] (TableName, ColCount,ColName,ColType,NullEnabled) VALUES (@TableName,@ColCount,@ColName,@ColType,@NullEnabled);",
															this.m_Galralix_TableName_TabelInformation.Replace("]", "]]"));

						var __SqlCommand = new SqlCommand();
						__SqlCommand.Connection = this.m_Galralix_SqlConnection;
						__SqlCommand.CommandText = __InsertCmd;
						__SqlCommand.Parameters.AddWithValue("@TableName", __TableName);
						__SqlCommand.Parameters.AddWithValue("@ColCount", ColCount);
						__SqlCommand.Parameters.AddWithValue("@ColName", __ColNames);
						__SqlCommand.Parameters.AddWithValue("@ColType", __ColTypes);
						__SqlCommand.Parameters.AddWithValue("@NullEnabled", __NullEnableds);
						__SqlCommand.ExecuteNonQuery();


						// Returns false if the reload fails, even though the insert has already
						// succeeded.
						if (this.ReloadTabelInformation())
						{
							bReturn = true;
						}
						else
						{
							bReturn = false;
						}

					}

				}
				else
				{
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + this.m_Galralix_TableName_TabelInformation;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}


			return bReturn;
		}


		/// <summary>
		/// 向表配置中插入新的数据
		/// </summary>
		/// <param name="TableNameCC">表的名称指针</param>
		/// <param name="ColCount">表的列数量</param>
		/// <param name="ArrayColNameCCA">列名称数组的指针</param>
		/// <param name="ArrayColTypeIA">列类型的内存块数据的指针</param>
		/// <param name="ArrayNullEnabledBA">是否可以为NULL的指针</param>
		/// <returns>成功返回true ，失败返回false</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool InsertDataToTableInformationEx(char* TableNameCC, int ColCount, char** ArrayColNameCCA, int* ArrayColTypeIA, bool* ArrayNullEnabledBA)
		{
			bool bReturn = false;


			try
			{
				// The name and column names come through MB2S and MBA2AS. The type and nullability
				// arrays use the same IA2AI and BA2AB readers as InsertDataToTableInformation.
				string __TableName = this.MB2S(TableNameCC);
				string[] __ArrayColName = this.MBA2AS(ColCount, ArrayColNameCCA);
				int[] __ArrayColType = this.IA2AI(ColCount, ArrayColTypeIA);
				bool[] __ArrayNullEnabled = this.BA2AB(ColCount, ArrayNullEnabledBA);


				// As in the other insert overloads, the argument checks only run once the
				// configuration table exists.
				if (IsSQLTable_Exist(this.m_Galralix_TableName_TabelInformation))
				{
					if (__TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Cannot Be Null!" + "\r\nParamIndex:1";

						bReturn = false;
					}
					else if (ColCount < 1)
					{
						this.m_Galralix_LastError = "The Column Count Cannot Be 0!" + "\r\nParamIndex:2";

						bReturn = false;
					}
					else if (__ArrayColName.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";

						bReturn = false;
					}
					else if (__ArrayColType.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";

						bReturn = false;
					}
					else if (__ArrayNullEnabled.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";

						bReturn = false;
					}
					else
					{
						string __ColNames = "";
						string __ColTypes = "";
						string __NullEnableds = "";

						// Packs the converted names, types and flags in column order, as the other
						// overloads do.
						for (int i = 0; i < ColCount; i++)
						{
							__ColNames += (__ArrayColName[i] + this.m_Galralix_Separator);
							__ColTypes += (string.Format("{0}", this.GetDataTypeValue(__ArrayColType[i])) + this.m_Galralix_Separator);
							string __Temp1 = "";
							if (__ArrayNullEnabled[i])
							{
								__Temp1 = "1";
							}
							else
							{
								__Temp1 = "0";
							}
							__NullEnableds += (__Temp1 + this.m_Galralix_Separator);
						}

						__ColNames = __ColNames.Trim();
						__ColTypes = __ColTypes.Trim();
						__NullEnableds = __NullEnableds.Trim();

						if (__ColNames.EndsWith(this.m_Galralix_Separator))
						{
							__ColNames = __ColNames.Substring(0, __ColNames.Length - this.m_Galralix_Separator.Length);
						}

						if (__ColTypes.EndsWith(this.m_Galralix_Separator))
						{
							__ColTypes = __ColTypes.Substring(0, __ColTypes.Length - this.m_Galralix_Separator.Length);
						}

						if (__NullEnableds.EndsWith(this.m_Galralix_Separator))
						{
							__NullEnableds = __NullEnableds.Substring(0, __NullEnableds.Length - this.m_Galralix_Separator.Length);
						}

						var __InsertCmd = "";

						// Same parameterized insert as the CC2S-based overload, so the stored row
						// has the same layout.
						__InsertCmd = string.Format(@"INSERT INTO [{0}] (TableName, ColCount,ColName,ColType,NullEnabled) VALUES (@TableName,@ColCount,@ColName,@ColType,@NullEnabled);",
															this.m_Galralix_TableName_TabelInformation.Replace("]", "]]"));

						var __SqlCommand = new SqlCommand();
						__SqlCommand.Connection = this.m_Galralix_SqlConnection;
						__SqlCommand.CommandText = __InsertCmd;
						__SqlCommand.Parameters.AddWithValue("@TableName", __TableName);
						__SqlCommand.Parameters.AddWithValue("@ColCount", ColCount);
						__SqlCommand.Parameters.AddWithValue("@ColName", __ColNames);
						__SqlCommand.Parameters.AddWithValue("@ColType", __ColTypes);
						__SqlCommand.Parameters.AddWithValue("@NullEnabled", __NullEnableds);
						__SqlCommand.ExecuteNonQuery();


						// The insert is not rolled back if this reload fails.
						if (this.ReloadTabelInformation())
						{
							bReturn = true;
						}
						else
						{
							bReturn = false;
						}

					}

				}
				else
				{
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + this.m_Galralix_TableName_TabelInformation;

					bReturn = false;
				}

			}
			catch (Exception ex)
			{
				// Errors from MB2S or MBA2AS are reported here together with any SQL error.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}


			return bReturn;
		}


		/// <summary>
		/// 向数据库中插入表的配置信息
		/// </summary>
		/// <param name="TableNameCC">表名称字符指针（以NULL结尾）</param>
		/// <param name="ArrayColNameCCA">列名称字符指针数组（字符串必须以NULL结尾）</param>
		/// <param name="ColCount">列数量</param>
		/// <param name="ArrayColTypeDTA">列类型数组指针指针</param>
		/// <param name="ArrayNullEnabledBA">是否可以为NULL</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool InsertDataToTableInformationEx(char* TableNameCC, int ColCount, char** ArrayColNameCCA, IxroLio_DataType* ArrayColTypeDTA, bool* ArrayNullEnabledBA)
		{
			bool bReturn = false;


			try
			{
				// The multibyte readers are combined with IxroLio_DataType values from DTA2ADT.
				string __TableName = this.MB2S(TableNameCC);
				string[] __ArrayColName = this.MBA2AS(ColCount, ArrayColNameCCA);
				// DTA2ADT and BA2AB both receive ColCount before its value is validated.
				var __ArrayColType = this.DTA2ADT(ColCount, ArrayColTypeDTA);
				bool[] __ArrayNullEnabled = this.BA2AB(ColCount, ArrayNullEnabledBA);

				// A missing configuration table is reported before any argument error.
				if (IsSQLTable_Exist(this.m_Galralix_TableName_TabelInformation))
				{
					if (__TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Cannot Be Null!" + "\r\nParamIndex:1";

						bReturn = false;
					}
					else if (ColCount < 1)
					{
						this.m_Galralix_LastError = "The Column Count Cannot Be 0!" + "\r\nParamIndex:2";

						bReturn = false;
					}
					else if (__ArrayColName.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";

						bReturn = false;
					}
					else if (__ArrayColType.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";

						bReturn = false;
					}
					else if (__ArrayNullEnabled.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";

						bReturn = false;
					}
					else
					{
						string __ColNames = "";
						string __ColTypes = "";
						string __NullEnableds = "";

						for (int i = 0; i < ColCount; i++)
						{
							__ColNames += (__ArrayColName[i] + this.m_Galralix_Separator);
							// Each type value is formatted as text from GetDataTypeValue's result,
							// exactly as in the other overloads.
							__ColTypes += (string.Format("{0}", this.GetDataTypeValue(__ArrayColType[i])) + this.m_Galralix_Separator);
							string __Temp1 = "";
							if (__ArrayNullEnabled[i])
							{
								__Temp1 = "1";
							}
							else
							{
								__Temp1 = "0";
							}
							__NullEnableds += (__Temp1 + this.m_Galralix_Separator);
						}

						__ColNames = __ColNames.Trim();
						__ColTypes = __ColTypes.Trim();
						__NullEnableds = __NullEnableds.Trim();

						if (__ColNames.EndsWith(this.m_Galralix_Separator))
						{
							__ColNames = __ColNames.Substring(0, __ColNames.Length - this.m_Galralix_Separator.Length);
						}

						if (__ColTypes.EndsWith(this.m_Galralix_Separator))
						{
							__ColTypes = __ColTypes.Substring(0, __ColTypes.Length - this.m_Galralix_Separator.Length);
						}

						if (__NullEnableds.EndsWith(this.m_Galralix_Separator))
						{
							__NullEnableds = __NullEnableds.Substring(0, __NullEnableds.Length - this.m_Galralix_Separator.Length);
						}

						var __InsertCmd = "";

						// The quoting and parameter names are the same as in the other insert
						// overloads.
						__InsertCmd = string.Format(@"INSERT INTO [{0}] (TableName, ColCount,ColName,ColType,NullEnabled) VALUES (@TableName,@ColCount,@ColName,@ColType,@NullEnabled);",
															this.m_Galralix_TableName_TabelInformation.Replace("]", "]]"));

						var __SqlCommand = new SqlCommand();
						__SqlCommand.Connection = this.m_Galralix_SqlConnection;
						__SqlCommand.CommandText = __InsertCmd;
						__SqlCommand.Parameters.AddWithValue("@TableName", __TableName);
						__SqlCommand.Parameters.AddWithValue("@ColCount", ColCount);
						__SqlCommand.Parameters.AddWithValue("@ColName", __ColNames);
						__SqlCommand.Parameters.AddWithValue("@ColType", __ColTypes);
						__SqlCommand.Parameters.AddWithValue("@NullEnabled", __NullEnableds);
						__SqlCommand.ExecuteNonQuery();


						// The reload's result becomes the method's result once the insert has
						// succeeded.
						if (this.ReloadTabelInformation())
						{
							bReturn = true;
						}
						else
						{
							bReturn = false;
						}

					}

				}
				else
				{
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + this.m_Galralix_TableName_TabelInformation;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				// A failing pointer conversion gives no ParamIndex, only that exception's message.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}


			return bReturn;
		}

		/// <summary>
		/// 向数据库中插入表的配置信息
		/// </summary>
		/// <param name="TableName">表名称</param>
		/// <param name="ColCount">列数量</param>
		/// <param name="ArrayColName">列名称</param>
		/// <param name="ArrayColType">列类型</param>
		/// <param name="ArrayNullEnabled">是否可以为NULL</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool InsertDataToTableInformation(string TableName, int ColCount, string[] ArrayColName, int[] ArrayColType, bool[] ArrayNullEnabled)
		{
			bool bReturn = false;


			// No conversion step runs here: the managed arrays are checked directly. A null array
			// makes .Length throw inside the try.
			try
			{
				if (IsSQLTable_Exist(this.m_Galralix_TableName_TabelInformation))
				{
					if (TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Cannot Be Null!" + "\r\nParamIndex:1";

						bReturn = false;
					}
					else if (ColCount < 1)
					{
						this.m_Galralix_LastError = "The Column Count Cannot Be 0!" + "\r\nParamIndex:2";

						bReturn = false;
					}
					else if (ArrayColName.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";

						bReturn = false;
					}
					else if (ArrayColType.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";

						bReturn = false;
					}
					else if (ArrayNullEnabled.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";

						bReturn = false;
					}
					else
					{
						string __ColNames = "";
						string __ColTypes = "";
						string __NullEnableds = "";

						// Runs exactly ColCount times, so each array is read only at indexes 0 to
						// ColCount - 1.
						for (int i = 0; i < ColCount; i++)
						{
							__ColNames += (ArrayColName[i] + this.m_Galralix_Separator);
							__ColTypes += (string.Format("{0}", this.GetDataTypeValue(ArrayColType[i])) + this.m_Galralix_Separator);
							string __Temp1 = "";
							if (ArrayNullEnabled[i])
							{
								__Temp1 = "1";
							}
							else
							{
								__Temp1 = "0";
							}
							__NullEnableds += (__Temp1 + this.m_Galralix_Separator);
						}

						__ColNames = __ColNames.Trim();
						__ColTypes = __ColTypes.Trim();
						__NullEnableds = __NullEnableds.Trim();

						if (__ColNames.EndsWith(this.m_Galralix_Separator))
						{
							__ColNames = __ColNames.Substring(0, __ColNames.Length - this.m_Galralix_Separator.Length);
						}

						if (__ColTypes.EndsWith(this.m_Galralix_Separator))
						{
							__ColTypes = __ColTypes.Substring(0, __ColTypes.Length - this.m_Galralix_Separator.Length);
						}

						if (__NullEnableds.EndsWith(this.m_Galralix_Separator))
						{
							__NullEnableds = __NullEnableds.Substring(0, __NullEnableds.Length - this.m_Galralix_Separator.Length);
						}

						var __InsertCmd = "";

						__InsertCmd = string.Format(@"INSERT INTO [{0}] (TableName, ColCount,ColName,ColType,NullEnabled) VALUES (@TableName,@ColCount,@ColName,@ColType,@NullEnabled);",
															this.m_Galralix_TableName_TabelInformation.Replace("]", "]]"));

						var __SqlCommand = new SqlCommand();
						__SqlCommand.Connection = this.m_Galralix_SqlConnection;
						__SqlCommand.CommandText = __InsertCmd;
						// The caller's TableName is stored as passed, untrimmed, so surrounding
						// spaces end up in the row.
						__SqlCommand.Parameters.AddWithValue("@TableName", TableName);
						__SqlCommand.Parameters.AddWithValue("@ColCount", ColCount);
						__SqlCommand.Parameters.AddWithValue("@ColName", __ColNames);
						__SqlCommand.Parameters.AddWithValue("@ColType", __ColTypes);
						__SqlCommand.Parameters.AddWithValue("@NullEnabled", __NullEnableds);
						__SqlCommand.ExecuteNonQuery();


						// Both the insert and the reload have to succeed for a true result.
						if (this.ReloadTabelInformation())
						{
							bReturn = true;
						}
						else
						{
							bReturn = false;
						}

					}

				}
				else
				{
					// The message names the configuration table, not the table described by the
					// arguments.
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + this.m_Galralix_TableName_TabelInformation;

					bReturn = false;
				}

			}
			catch (Exception ex)
			{
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}


			return bReturn;
		}

		/// <summary>
		/// 向数据库中插入表的配置信息
		/// </summary>
		/// <param name="TableName">表名称</param>
		/// <param name="ColCount">列名称数量（必须要和数组的长度一致）</param>
		/// <param name="ArrayColName">列名称数组（必须要和列的数量一致）</param>
		/// <param name="ArrayColType">列类型数组（必须要和列的数量一致）</param>
		/// <param name="ArrayNullEnabled">是否可以为NULL数组（必须要和列的数量一致）</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool InsertDataToTableInformation(string TableName, int ColCount, string[] ArrayColName, IxroLio_DataType[] ArrayColType, bool[] ArrayNullEnabled)
		{
			bool bReturn = false;


			try
			{
				// This overload matches the int[] version, except that the column types are
				// IxroLio_DataType values.
				if (IsSQLTable_Exist(this.m_Galralix_TableName_TabelInformation))
				{
					// Blank and whitespace-only names are rejected with ParamIndex:1.
					if (TableName.Trim() == "")
					{
						this.m_Galralix_LastError = "The TableName Cannot Be Null!" + "\r\nParamIndex:1";

						bReturn = false;
					}
					else if (ColCount < 1)
					{
						this.m_Galralix_LastError = "The Column Count Cannot Be 0!" + "\r\nParamIndex:2";

						bReturn = false;
					}
					else if (ArrayColName.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:3";

						bReturn = false;
					}
					else if (ArrayColType.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:4";

						bReturn = false;
					}
					else if (ArrayNullEnabled.Length < ColCount)
					{
						this.m_Galralix_LastError = "The Array Length Is Error!" + "\r\nParamIndex:5";

						bReturn = false;
					}
					else
					{
						string __ColNames = "";
						string __ColTypes = "";
						string __NullEnableds = "";

						for (int i = 0; i < ColCount; i++)
						{
							__ColNames += (ArrayColName[i] + this.m_Galralix_Separator);
							// GetDataTypeValue receives each IxroLio_DataType directly, with no
							// conversion step.
							__ColTypes += (string.Format("{0}", this.GetDataTypeValue(ArrayColType[i])) + this.m_Galralix_Separator);
							string __Temp1 = "";
							if (ArrayNullEnabled[i])
							{
								__Temp1 = "1";
							}
							else
							{
								__Temp1 = "0";
							}
							__NullEnableds += (__Temp1 + this.m_Galralix_Separator);
						}

						__ColNames = __ColNames.Trim();
						__ColTypes = __ColTypes.Trim();
						__NullEnableds = __NullEnableds.Trim();

						// Removes a single trailing separator, so the stored strings do not end
						// with one.
						if (__ColNames.EndsWith(this.m_Galralix_Separator))
						{
							__ColNames = __ColNames.Substring(0, __ColNames.Length - this.m_Galralix_Separator.Length);
						}

						if (__ColTypes.EndsWith(this.m_Galralix_Separator))
						{
							__ColTypes = __ColTypes.Substring(0, __ColTypes.Length - this.m_Galralix_Separator.Length);
						}

						if (__NullEnableds.EndsWith(this.m_Galralix_Separator))
						{
							__NullEnableds = __NullEnableds.Substring(0, __NullEnableds.Length - this.m_Galralix_Separator.Length);
						}

						var __InsertCmd = "";

						__InsertCmd = string.Format(@"INSERT INTO [{0}] (TableName, ColCount,ColName,ColType,NullEnabled) VALUES (@TableName,@ColCount,@ColName,@ColType,@NullEnabled);",
															this.m_Galralix_TableName_TabelInformation.Replace("]", "]]"));

						var __SqlCommand = new SqlCommand();
						__SqlCommand.Connection = this.m_Galralix_SqlConnection;
						__SqlCommand.CommandText = __InsertCmd;
						// Passed untrimmed, exactly as the caller gave it.
						__SqlCommand.Parameters.AddWithValue("@TableName", TableName);
						__SqlCommand.Parameters.AddWithValue("@ColCount", ColCount);
						__SqlCommand.Parameters.AddWithValue("@ColName", __ColNames);
						__SqlCommand.Parameters.AddWithValue("@ColType", __ColTypes);
						__SqlCommand.Parameters.AddWithValue("@NullEnabled", __NullEnableds);
						__SqlCommand.ExecuteNonQuery();


						// A reload failure returns false while the new row stays in the table.
						if (this.ReloadTabelInformation())
						{
							bReturn = true;
						}
						else
						{
							bReturn = false;
						}

					}

				}
				else
				{
					// The configuration table was not found, so nothing is written.
					this.m_Galralix_LastError = "The Table Is Not Exist!" + "\r\nTableName:" + this.m_Galralix_TableName_TabelInformation;

					bReturn = false;
				}
			}
			catch (Exception ex)
			{
				// A null TableName or null array ends here through the exception that Trim or
				// .Length throws.
				this.m_Galralix_LastError = ex.Message.ToString();
				bReturn = false;
			}


			return bReturn;
		}
	}
}
