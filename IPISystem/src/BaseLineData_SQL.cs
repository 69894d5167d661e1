/*
 * Reads and writes rows of the BaseLine table in the SQLite database held by a Database object,
 * whose connection every method fetches through GetDB. Each method builds its own SQLiteCommand on
 * that connection. Dates and decimals are formatted into the SQL text with an en-US culture, while
 * names, remarks and the packed list strings are bound as parameters. The one-argument constructor
 * begins a transaction that stays open until Dispose commits it; the two-argument constructor
 * begins none. Query methods hand back an open SQLiteDataReader rather than loaded rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public class BaseLineData_SQL : IDisposable
{
	/// <summary>
	/// Commits and drops the transaction begun by the one-argument constructor. Setting trans to
	/// null means a second call finds nothing to commit and does nothing.
	/// </summary>
	private void ReleaseResources()
	{
		if (trans != null)
		{
			trans.Commit();
			trans.Dispose();
			trans = null;
		}
	}
	/// <summary>
	/// Only the disposing path commits, since trans is a managed object that must not be touched
	/// from a finalizer.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			ReleaseResources();
		}
	}
	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}
	/// <summary>
	/// Owner of the connection. AddItem(BaseLineItem) may close and reopen it on another file, so
	/// every method asks it for the connection again instead of keeping one.
	/// </summary>
	private Database m_realdb;
	private SQLiteConnection m_Insertdb;
	/// <summary>
	/// Set only by the one-argument constructor and cleared by ReleaseResources.
	/// </summary>
	private SQLiteTransaction trans;
	/// <summary>
	/// A fixed en-US culture keeps dates and decimals in SQL text independent of the machine's
	/// regional settings, so 1.5f is written as 1.5, never 1,5.
	/// </summary>
	private CultureInfo m_CultureInfo;
	/// <summary>
	/// Keeps the database but opens no transaction, so Dispose has nothing to commit for this
	/// instance.
	/// </summary>
	public BaseLineData_SQL( Database realdb,  int flag)
	{
		this.m_realdb = realdb;
		m_CultureInfo = new CultureInfo("en-us");
	}

	/// <summary>
	/// Fetches the current connection and begins a transaction on it at once. The instance must be
	/// disposed for that transaction to be committed.
	/// </summary>
	public BaseLineData_SQL( Database realdb)
	{
		this.m_realdb = realdb;
		m_Insertdb = realdb.GetDB();
		trans = m_Insertdb.BeginTransaction();
		m_CultureInfo = new CultureInfo("en-us");
	}

	public SQLiteDataReader QueryAll()
	{
		SQLiteCommand cmd = null;
		SQLiteDataReader reader;
		try
		{
			cmd = new SQLiteCommand(this.m_realdb.GetDB());
			string text = "SELECT * FROM BaseLine ;";
			
			cmd.CommandText = text;
			reader = cmd.ExecuteReader();
		}
		finally
		{
			if (cmd != null)
			{
				cmd.Dispose();
			}
		}
		
		return reader;
	}

	/// <summary>
	/// SQLite has no TRUNCATE, so all rows are removed with a plain DELETE. Any exception is shown
	/// in a message box and reported as false instead of being thrown.
	/// </summary>
	public bool TruncateTable()
	{
		SQLiteCommand cmd = null;
		bool result;
		try
		{
			try
			{
				cmd = new SQLiteCommand(this.m_realdb.GetDB());
				string text = "delete from BaseLine;";
				
				cmd.CommandText = text;
				cmd.ExecuteNonQuery();
			}
			finally
			{
				if (cmd != null)
				{
					cmd.Dispose();
				}
			}
			
			cmd.Dispose();
			result = true;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message.ToString());
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Inserts one per-sensor reading into a file chosen by the current month, then returns the new
	/// row id.
	/// </summary>
	public int AddItem(BaseLineItem item)
	{
		SQLiteCommand icmd = null;
		DateTime now = DateTime.Now;
		// The file name expected for the current year and month, in yyyy-MM.db form. Only the name
		// is compared, not the folder.
		string name = now.ToString("yyyy-MM") + ".db";
		FileInfo fi = new FileInfo(this.m_realdb.GetFullpath());
		// When the month has changed, the database is closed and reopened under the new name in
		// the same directory, so each month's rows go to their own file. The connection must be
		// fetched after this step, not before.
		if (!name.Equals(fi.Name))
		{
			DirectoryInfo dir = fi.Directory;
			this.m_realdb.Close();
			this.m_realdb.Open(dir.FullName, name);
		}
		SQLiteConnection connection = this.m_realdb.GetDB();
		int lastInsertRowId;
		icmd = new SQLiteCommand(connection);
		try
		{
			// The column order here must match the order of the eleven values appended below.
			string text = "INSERT INTO BaseLine(RecordDate,RecordTime,CollectorName,ChannelName,TotalCount,SensorID,SensorLength,AngleX,AngleY,Temperature,Remark) VALUES(";
			
			// Dates are stored as quoted text in yyyy-MM-dd HH:mm:ss. That form sorts like time,
			// which the strftime comparisons in QueryFromDate depend on.
			text = text + string.Format("'{0}',", item.m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
			
			text = text + string.Format("'{0}',", item.m_RecordTime.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
			
			text = text + "@CollectorName,";
			
			text = text + "@ChannelName,";
			
			text = text + string.Format("{0},", item.m_TotalCount);
			
			text = text + string.Format("{0},", item.m_SensorID);
			
			// F1 and F3 round the values, so a length of 12.345f is stored as 12.3 and an angle of
			// 0.12345f as 0.123.
			text = text + string.Format(m_CultureInfo, "{0:F1},", item.m_SensorLength);
			
			text = text + string.Format(m_CultureInfo, "{0:F3},", item.m_AngleX);
			
			text = text + string.Format(m_CultureInfo, "{0:F3},", item.m_AngleY);
			
			text = text + string.Format(m_CultureInfo, "{0:F1},", item.m_Temperature);
			
			text = text + "@Remark";
			
			text += ");";
			
			// Text fields are bound as parameters, so quotes in names or remarks need no escaping.
			icmd.CommandText = text;
			icmd.Parameters.AddWithValue("@CollectorName", item.m_CollectorName);
			icmd.Parameters.AddWithValue("@ChannelName", item.m_ChannelName);
			icmd.Parameters.AddWithValue("@Remark", item.m_Remark);
			icmd.ExecuteNonQuery();
			// LastInsertRowId is a long; the cast to int is exact only while row ids stay within
			// int range.
			lastInsertRowId = (int)connection.LastInsertRowId;
		}
		finally
		{
			icmd.Dispose();
		}
		icmd.Dispose();
		return lastInsertRowId;
	}

	/// <summary>
	/// Inserts one whole baseline record whose per-sensor lists arrive already packed as strings.
	/// An insert error is only shown in a message box. In that case the returned id is whatever
	/// LastInsertRowId the connection still holds from its last successful insert.
	/// </summary>
	public int AddItem(BaseLineData BaseLineParam)
	{
		SQLiteCommand icmd = null;
		SQLiteConnection connection = this.m_realdb.GetDB();
		int lastInsertRowId;
		icmd = new SQLiteCommand(connection);
		try
		{
			string text;
			try
			{
				
				text = "INSERT INTO BaseLine(CollectorName,ChannelName,RecordDate,TotalCount,ListSensorID,ListLength,ListDataX,ListDataY,ListTemperature,AsDefault,Remark) VALUES(";
				
				text = text + "@CollectorName,";
				
				text = text + "@ChannelName,";
				
				text = text + string.Format("'{0}',", BaseLineParam.m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
				
				text = text + string.Format("{0},", BaseLineParam.m_TotalCount);
				
				text = text + "@ListSensorID,";
				
				text = text + "@ListLength,";
				
				text = text + "@ListDataX,";
				
				text = text + "@ListDataY,";
				
				text = text + "@ListTemperature,";
				
				text = text + string.Format("{0},", BaseLineParam.m_Data_AsDefault);
				
				text = text + "@Remark";
				
				text += ");";

				icmd.CommandText = text;
				icmd.Parameters.AddWithValue("@CollectorName", BaseLineParam.m_CollectorName);
				icmd.Parameters.AddWithValue("@ChannelName", BaseLineParam.m_ChannelName);
				icmd.Parameters.AddWithValue("@ListSensorID", BaseLineParam.m_Str_SensorID);
				icmd.Parameters.AddWithValue("@ListLength", BaseLineParam.m_Str_Length);
				icmd.Parameters.AddWithValue("@ListDataX", BaseLineParam.m_Str_DataX);
				icmd.Parameters.AddWithValue("@ListDataY", BaseLineParam.m_Str_DataY);
				icmd.Parameters.AddWithValue("@ListTemperature", BaseLineParam.m_Str_Temperature);
				icmd.Parameters.AddWithValue("@Remark", BaseLineParam.m_Remark);
				icmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
			lastInsertRowId = (int)connection.LastInsertRowId;
		}
		finally
		{
			icmd.Dispose();
		}
		icmd.Dispose();
		return lastInsertRowId;
	}

	/// <summary>
	/// Overwrites every record whose CollectorName and ChannelName both match, and adds nothing
	/// when none matches. An UPDATE does not change SQLite's last insert id, so the value returned
	/// is the id of the connection's most recent insert.
	/// </summary>
	public int UpdateItem(BaseLineData BaseLineParam)
	{
		SQLiteCommand icmd = null;
		SQLiteConnection connection = this.m_realdb.GetDB();
		int lastInsertRowId;
		icmd = new SQLiteCommand(connection);
		try
		{
			try
			{
				string text = "UPDATE BaseLine SET ";
				
				// The tabs in the SET clause are only whitespace to SQLite and serve just to align
				// the text.
				text = text + string.Format("RecordDate\t\t= '{0}',", BaseLineParam.m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
				
				text = text + string.Format("TotalCount\t\t=  {0}, ", BaseLineParam.m_TotalCount);
				
				text = text + "ListSensorID\t\t= @ListSensorID,";
				
				text = text + "ListLength\t\t= @ListLength,";
				
				text = text + "ListDataX\t\t= @ListDataX,";
				
				text = text + "ListDataY\t\t= @ListDataY,";
				
				text = text + "ListTemperature\t= @ListTemperature,";
				
				text = text + string.Format("AsDefault\t\t=  {0}, ", BaseLineParam.m_Data_AsDefault);
				
				text = text + "Remark\t\t\t= @Remark ";
				
				text = text + "where CollectorName = @CollectorName And ChannelName = @ChannelName;";

				icmd.CommandText = text;
				icmd.Parameters.AddWithValue("@ListSensorID", BaseLineParam.m_Str_SensorID);
				icmd.Parameters.AddWithValue("@ListLength", BaseLineParam.m_Str_Length);
				icmd.Parameters.AddWithValue("@ListDataX", BaseLineParam.m_Str_DataX);
				icmd.Parameters.AddWithValue("@ListDataY", BaseLineParam.m_Str_DataY);
				icmd.Parameters.AddWithValue("@ListTemperature", BaseLineParam.m_Str_Temperature);
				icmd.Parameters.AddWithValue("@Remark", BaseLineParam.m_Remark);
				icmd.Parameters.AddWithValue("@CollectorName", BaseLineParam.m_CollectorName);
				icmd.Parameters.AddWithValue("@ChannelName", BaseLineParam.m_ChannelName);
				icmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
			lastInsertRowId = (int)connection.LastInsertRowId;
		}
		finally
		{
			icmd.Dispose();
		}
		icmd.Dispose();
		return lastInsertRowId;
	}

	/// <summary>
	/// Inserts every record of the list inside one transaction, committed after the loop. If any
	/// insert fails, the message is shown and the whole batch is rolled back. An empty list commits
	/// nothing and returns the connection's earlier last insert id.
	/// </summary>
	public int AddListItem(List<BaseLineData> List_BaseLine)
	{
		SQLiteCommand icmd = null;
		SQLiteConnection connection = this.m_realdb.GetDB();
		
		SQLiteTransaction transaction = connection.BeginTransaction();
		int lastInsertRowId;
		try
		{
			icmd = new SQLiteCommand(connection);
			try
			{
				for (int i = 0; i < List_BaseLine.Count; i = i + 1)
				{
					string text = "INSERT INTO BaseLine(CollectorName,ChannelName,RecordDate,TotalCount,ListSensorID,ListLength,ListDataX,ListDataY,ListTemperature,AsDefault,Remark) VALUES(";
					
					text = text + "@CollectorName,";
					
					text = text + "@ChannelName,";
					
					text = text + string.Format("'{0}',", List_BaseLine[i].m_RecordDate.ToString("yyyy-MM-dd HH:mm:ss", m_CultureInfo));
					
					text = text + string.Format("{0},", List_BaseLine[i].m_TotalCount);
					
					text = text + "@ListSensorID,";
					
					text = text + "@ListLength,";
					
					text = text + "@ListDataX,";
					
					text = text + "@ListDataY,";
					
					text = text + "@ListTemperature,";
					
					text = text + string.Format("{0},", List_BaseLine[i].m_Data_AsDefault);
					
					text = text + "@Remark";
					
					text += ");";
					
					icmd.CommandText = text;
					// One command is reused for every row, so the previous row's parameters are
					// cleared before the new ones are bound.
					icmd.Parameters.Clear();
					icmd.Parameters.AddWithValue("@CollectorName", List_BaseLine[i].m_CollectorName);
					icmd.Parameters.AddWithValue("@ChannelName", List_BaseLine[i].m_ChannelName);
					icmd.Parameters.AddWithValue("@ListSensorID", List_BaseLine[i].m_Str_SensorID);
					icmd.Parameters.AddWithValue("@ListLength", List_BaseLine[i].m_Str_Length);
					icmd.Parameters.AddWithValue("@ListDataX", List_BaseLine[i].m_Str_DataX);
					icmd.Parameters.AddWithValue("@ListDataY", List_BaseLine[i].m_Str_DataY);
					icmd.Parameters.AddWithValue("@ListTemperature", List_BaseLine[i].m_Str_Temperature);
					icmd.Parameters.AddWithValue("@Remark", List_BaseLine[i].m_Remark);
					icmd.ExecuteNonQuery();
				}
				transaction.Commit();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
				transaction.Rollback();
			}
			// After a commit this is the id of the list's last row.
			lastInsertRowId = (int)connection.LastInsertRowId;
		}
		finally
		{
			icmd.Dispose();
		}
		icmd.Dispose();
		return lastInsertRowId;
	}

	/// <summary>
	/// Selects rows whose RecordDate lies between two bounds, both inclusive. Each bound joins the
	/// date part of one argument with the time part of another, so a begin date D and a begin time
	/// 08:00:00 give 'D 08:00:00'. An empty CollectorName skips the collector filter, and a
	/// ChannelName of "All" skips the channel filter.
	/// </summary>
	public SQLiteDataReader QueryFromDate(DateTime Date_Begin, DateTime Date_End, DateTime Time_Begin, DateTime Time_End, string CollectorName, string ChannelName)
	{
		SQLiteCommand cmd = null;
		SQLiteDataReader reader;
		try
		{
			cmd = new SQLiteCommand(this.m_realdb.GetDB());
			// strftime turns the stored text into one fixed layout, so the comparisons below are
			// string comparisons that follow time order.
			string text = "SELECT * FROM BaseLine WHERE strftime('%Y-%m-%d %H:%M:%S',RecordDate)>=";
			
			text = text + string.Format("'{0}'", Date_Begin.ToString("yyyy-MM-dd") + Time_Begin.ToString(" HH:mm:ss"));
			
			text += " and strftime('%Y-%m-%d %H:%M:%S',RecordDate)<=";
			
			text = text + string.Format("'{0}'", Date_End.ToString("yyyy-MM-dd") + Time_End.ToString(" HH:mm:ss"));
			if (CollectorName != "")
			{
				
				text = text + " and CollectorName = @CollectorName";
				cmd.Parameters.AddWithValue("@CollectorName", CollectorName);
			}
			if (ChannelName != "All")
			{
				
				text = text + " and ChannelName = @ChannelName";
				cmd.Parameters.AddWithValue("@ChannelName", ChannelName);
			}

			text += ";";
			
			cmd.CommandText = text;
			reader = cmd.ExecuteReader();
		}
		finally
		{
			if (cmd != null)
			{
				cmd.Dispose();
			}
		}
		cmd.Dispose();
		return reader;
	}

	/// <summary>
	/// Matches every row whose RecordDate falls on the given calendar day, whatever its time.
	/// </summary>
	public SQLiteDataReader QueryFromDate(DateTime date)
	{
		SQLiteCommand cmd = null;
		SQLiteDataReader reader;
		try
		{
			cmd = new SQLiteCommand(this.m_realdb.GetDB());
			
			string commandText = "SELECT * FROM BaseLine WHERE strftime('%Y-%m-%d',RecordDate)=" + string.Format("'{0}';", date.ToString("yyyy-MM-dd"));
			
			cmd.CommandText = commandText;
			reader = cmd.ExecuteReader();
		}
		finally
		{
			if (cmd != null)
			{
				cmd.Dispose();
			}
		}
		cmd.Dispose();
		return reader;
	}

	/// <summary>
	/// Uses the same inclusive date-time range as QueryFromDate, but tests the entertime column and
	/// adds no collector or channel filter.
	/// </summary>
	public SQLiteDataReader QueryFromDate1(DateTime date_Begin, DateTime date_End, DateTime timeBegin, DateTime timeEnd, bool CheckSpeedAlarm, bool CheckGammaAlarm, bool CheckNeutronAlarm)
	{
		SQLiteCommand cmd = null;
		SQLiteDataReader reader;
		try
		{
			cmd = new SQLiteCommand(this.m_realdb.GetDB());
			string text = "SELECT * FROM BaseLine WHERE strftime('%Y-%m-%d %H:%M:%S',entertime)>=";
			
			text = text + string.Format("'{0}'", date_Begin.ToString("yyyy-MM-dd") + timeBegin.ToString(" HH:mm:ss"));
			
			// The closing quote of the previous bound separates it from this "and", so no leading
			// space is needed.
			text += "and strftime('%Y-%m-%d %H:%M:%S',entertime)<=";
			
			text = text + string.Format("'{0}'", date_End.ToString("yyyy-MM-dd") + timeEnd.ToString(" HH:mm:ss"));
			
			text += ";";
			
			cmd.CommandText = text;
			reader = cmd.ExecuteReader();
		}
		finally
		{
			if (cmd != null)
			{
				cmd.Dispose();
			}
		}
		cmd.Dispose();
		return reader;
	}


	/// <summary>
	/// Forwards the path to the Database object, through which every method here reaches its
	/// connection.
	/// </summary>
	public void SetDBPath( string FullPath)
	{
		this.m_realdb.SetDBPath(FullPath);
	}
}
