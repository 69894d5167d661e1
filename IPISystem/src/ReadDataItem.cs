/*
 * Builds and parses the comma-separated text frames exchanged with a collector. Each frame runs
 * from "ZC-INFORMATION" to "END", with the collector name, a three-digit command code and the
 * channel in between. Every GetCMD_* method ends in GetCMD, which joins these fields with any
 * arguments. Numbers are formatted with en-US so decimals use a dot. AnalyseRecievedData splits an
 * incoming frame, checks its head and tail, and sends data and parameter replies by their code to
 * AnalyseData_Sensor or AnalyseData_Param. CRCCheck computes a 16-bit checksum over a byte buffer
 * and does not depend on the text frames.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

public partial class ReadDataItem : IDisposable
{
	/// <summary>
	/// AnalyseRecievedData compares the first and last fields of a frame exactly against these
	/// markers, so changing one affects both sending and receiving.
	/// </summary>
	public string m_DataStr_Head;
	public string m_DataStr_Tail;
	public CultureInfo m_CultureInfo;
	private void ReleaseResources()
	{
	}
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
	public ReadDataItem()
	{
		
		this.m_DataStr_Head = "ZC-INFORMATION";
		
		this.m_DataStr_Tail = "END";
		
		this.m_CultureInfo = new CultureInfo("en-us");
	}

	/// <summary>
	/// Voltage is sent with two decimals and temperature with one, so 12.345f and 25.06f become
	/// "12.35" and "25.1".
	/// </summary>
	public string GetCMD_SetVAndT(string DtuName, string ChannelName, float Voltage, float Temperature)
	{
		string voltage_Str = string.Format(this.m_CultureInfo, "{0:F2}", Voltage);
		
		string temperature_Str = string.Format(this.m_CultureInfo, "{0:F1}", Temperature);
		
		return this.GetCMD_SetVAndT(DtuName, ChannelName, voltage_Str, temperature_Str);
	}

	/// <summary>
	/// The integer temperature is converted to float so it still carries one decimal; 25 becomes
	/// "25.0".
	/// </summary>
	public string GetCMD_SetVAndT(string DtuName, string ChannelName, float Voltage, int Temperature)
	{
		string voltage_Str = string.Format(this.m_CultureInfo, "{0:F2}", Voltage);
		
		string temperature_Str = string.Format(this.m_CultureInfo, "{0:F1}", Convert.ToSingle(Temperature));
		
		return this.GetCMD_SetVAndT(DtuName, ChannelName, voltage_Str, temperature_Str);
	}

	/// <summary>
	/// Builds one request: head, collector name, command code, channel, the arguments (if any) and
	/// the tail, all joined by commas, e.g. "ZC-INFORMATION,U001,013,P001,END".
	/// </summary>
	private string GetCMD(string CMDStr, string DtuName, string ChannelName, params string[] ArgsStr)
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(this.m_DataStr_Head);
		stringBuilder.Append(",").Append(DtuName);
		stringBuilder.Append(",").Append(CMDStr);
		stringBuilder.Append(",").Append(ChannelName);
		foreach (string argStr in ArgsStr)
		{
			stringBuilder.Append(",").Append(argStr);
		}
		stringBuilder.Append(",").Append(this.m_DataStr_Tail);
		return stringBuilder.ToString();
	}

	// 读取数据 013 (P001) / 014 (P002)
	public string GetCMD_ReadData(string CMDStr, string DtuName, string ChannelName)
	{
		return this.GetCMD(CMDStr, DtuName, ChannelName);
	}

	// 读取DTU数据
	public string GetCMD_ReadAllData(string DtuName, string ChannelName)
	{
		return this.GetCMD("005", DtuName, ChannelName);
	}

	// 读取DTU参数
	public string GetCMD_ReadParam(string DtuName, string ChannelName)
	{
		return this.GetCMD("006", DtuName, ChannelName);
	}

	/// <summary>
	/// 设置DTU参数 001 (P001) / 002 (P002): the count of enabled sensors, then ID and length (metres
	/// x 10) of each, e.g. "...,001,P001,3,1,15,2,15,3,15,END".
	/// </summary>
	public string GetCMD_SetParam(string CMDStr, string DtuName, string ChannelName, int SensorCount, List<bool> ListSensorEnabled, List<int> ListSensorID, List<int> ListLength)
	{
		List<string> listArgs = new List<string>();
		// Walks the first SensorCount entries of all three lists, so each list must hold at least
		// that many items. Disabled sensors are left out entirely.
		for (int i = 0; i < SensorCount; i++)
		{
			if (!ListSensorEnabled[i])
				continue;
			listArgs.Add(ListSensorID[i].ToString(this.m_CultureInfo));
			listArgs.Add(ListLength[i].ToString(this.m_CultureInfo));
		}
		// The count is taken after filtering, as half the argument list, because each sensor adds
		// two values. With three of four sensors enabled, six values give a leading "3". With none
		// enabled, only "0" is sent.
		listArgs.Insert(0, (listArgs.Count / 2).ToString(this.m_CultureInfo));
		return this.GetCMD(CMDStr, DtuName, ChannelName, listArgs.ToArray());
	}

	// 设置实时时钟: the PC's clock at the time the command is built
	public string GetCMD_SetRTC(string DtuName, string ChannelName)
	{
		DateTime now = DateTime.Now;
		// The date and the time go out as two separate fields.
		return this.GetCMD("004", DtuName, ChannelName, now.ToString("yyyy-MM-dd", this.m_CultureInfo), now.ToString("HH:mm:ss", this.m_CultureInfo));
	}

	// 设置采集间隔 (minutes)
	public string GetCMD_SetIntervalTime(string DtuName, string ChannelName, int IntervalTime)
	{
		return this.GetCMD("003", DtuName, ChannelName, IntervalTime.ToString(this.m_CultureInfo));
	}

	// 读取采集器号
	public string GetCMD_ReadCollectorAddress(string DtuName, string ChannelName)
	{
		return this.GetCMD("011", DtuName, ChannelName);
	}

	// 设置采集器号
	public string GetCMD_SetCollectorAddress(string DtuName, string ChannelName, string NewDtuName)
	{
		return this.GetCMD("012", DtuName, ChannelName, NewDtuName);
	}

	// 读取传感器地址
	public string GetCMD_ReadSensorAddress(string DtuName, string ChannelName)
	{
		return this.GetCMD("015", DtuName, ChannelName);
	}

	// 设置传感器地址, e.g. "S007" to "S008"
	public string GetCMD_SetSensorAddress(string DtuName, string ChannelName, string CurrentAddressStr, string NewAddressStr)
	{
		return this.GetCMD("016", DtuName, ChannelName, CurrentAddressStr, NewAddressStr);
	}

	// 读取系统电压和温度
	public string GetCMD_ReadVAndT(string DtuName, string ChannelName)
	{
		return this.GetCMD("018", DtuName, ChannelName);
	}

	// 设置系统电压和温度
	public string GetCMD_SetVAndT(string DtuName, string ChannelName, string Voltage, string Temperature)
	{
		return this.GetCMD("017", DtuName, ChannelName, Voltage, Temperature);
	}

	/// <summary>
	/// Parses one frame, "ZC-INFORMATION,<dtu>,<code>,<ch>,...,END", into a DTU_Data.
	/// m_ListDataStr holds the fields between the channel and the tail (e.g. "OK", a name, or
	/// voltage and temperature). Data frames (000, 805, 813, 814: date, time, count N, then N x
	/// no, length m, X, Y, T) also fill the date, time and the 7 entries of m_ListObjectData.
	/// A parameter frame (806) fills the date and time and puts one DTU_Param in m_ListObjectData.
	/// A frame that does not follow this layout is marked m_IsDataDamaged.
	/// </summary>
	public DTU_Data AnalyseRecievedData(string DataStr)
	{
		DTU_Data dtuData = new DTU_Data();
		// The raw text is kept on the result even when parsing fails.
		dtuData.m_DataStr_Total = DataStr;

		// Nothing is trimmed, so a trailing newline after END makes the last field differ from the
		// tail, and the frame is then marked damaged.
		string[] arrayStr = DataStr.Split(',');
		// 头, 采集器, 命令, 通道 and 尾 at least
		if ((arrayStr.Length < 5) || (arrayStr[0] != this.m_DataStr_Head) || (arrayStr[arrayStr.Length - 1] != this.m_DataStr_Tail))
		{
			dtuData.m_IsDataDamaged = true;
			// Whatever header fields exist are still copied, so a damaged frame still shows its
			// collector, command and channel.
			if (arrayStr.Length > 1) dtuData.m_DtuName = arrayStr[1];
			if (arrayStr.Length > 2) dtuData.m_CMDStr = arrayStr[2];
			if (arrayStr.Length > 3) dtuData.m_ChannelName = arrayStr[3];
			return dtuData;
		}
		dtuData.m_DtuName = arrayStr[1];
		dtuData.m_CMDStr = arrayStr[2];
		dtuData.m_ChannelName = arrayStr[3];
		// Takes the fields from index 4 up to, but not including, the tail. A minimal five-field
		// frame leaves the list empty.
		for (int i = 4; i < arrayStr.Length - 1; i++)
		{
			dtuData.m_ListDataStr.Add(arrayStr[i]);
		}

		try
		{
			// Any other code keeps only m_ListDataStr and is not marked damaged.
			switch (dtuData.m_CMDStr)
			{
				case "000":
				case "805":
				case "813":
				case "814":
					AnalyseData_Sensor(dtuData);
					break;
				case "806":
					AnalyseData_Param(dtuData);
					break;
				default:
					break;
			}
		}
		catch (FormatException)
		{
			dtuData.m_IsDataDamaged = true;
		}
		catch (OverflowException)
		{
			dtuData.m_IsDataDamaged = true;
		}
		// Clearing on damage means callers never see a partial m_ListObjectData. A parameter frame
		// that fails after its header still keeps its date and time strings.
		if (dtuData.m_IsDataDamaged)
			dtuData.m_ListObjectData.Clear();
		return dtuData;
	}

	// 数据: <date>,<time>,<N>, N x <no>,<length m>,<X>,<Y>,<T>
	private void AnalyseData_Sensor(DTU_Data DataItem)
	{
		List<string> listStr = DataItem.m_ListDataStr;
		if (listStr.Count < 3)
		{
			DataItem.m_IsDataDamaged = true;
			return;
		}
		DataItem.m_DateStr = listStr[0];
		DataItem.m_TimeStr = listStr[1];
		// A non-numeric count throws FormatException, which AnalyseRecievedData turns into the
		// damaged flag.
		int count = int.Parse(listStr[2], this.m_CultureInfo);
		// The field count must match exactly: 3 header fields plus 5 per sensor, so a count of 2
		// needs exactly 13 fields. A negative count is damaged.
		if ((count < 0) || (listStr.Count != 3 + count * 5))
		{
			DataItem.m_IsDataDamaged = true;
			return;
		}

		List<int> listNo = new List<int>();
		List<float> listLength = new List<float>();
		List<float> listX = new List<float>();
		List<float> listY = new List<float>();
		List<int> listT = new List<int>();
		for (int i = 0; i < count; i++)
		{
			int index = 3 + i * 5;
			listNo.Add(int.Parse(listStr[index], this.m_CultureInfo));
			listLength.Add(float.Parse(listStr[index + 1], this.m_CultureInfo));
			listX.Add(float.Parse(listStr[index + 2], this.m_CultureInfo));
			listY.Add(float.Parse(listStr[index + 3], this.m_CultureInfo));
			listT.Add(int.Parse(listStr[index + 4], this.m_CultureInfo));
		}
		// Readers index these seven entries by position: a true flag, the count, then the sensor
		// numbers, lengths, X, Y, and the temperatures as ints.
		DataItem.m_ListObjectData.Add(true);
		DataItem.m_ListObjectData.Add(count);
		DataItem.m_ListObjectData.Add(listNo);
		DataItem.m_ListObjectData.Add(listLength);
		DataItem.m_ListObjectData.Add(listX);
		DataItem.m_ListObjectData.Add(listY);
		DataItem.m_ListObjectData.Add(listT);
	}

	// 参数: <date>,<time>,<interval>, per channel <name>,<n>, n x <id>,<length x10>
	private void AnalyseData_Param(DTU_Data DataItem)
	{
		List<string> listStr = DataItem.m_ListDataStr;
		DTU_Param dtuParam = new DTU_Param();
		dtuParam.m_DtuName = DataItem.m_DtuName;
		dtuParam.m_CMDStr = DataItem.m_CMDStr;
		dtuParam.m_ChannelName = DataItem.m_ChannelName;
		if (listStr.Count < 3)
		{
			DataItem.m_IsDataDamaged = true;
			return;
		}
		DataItem.m_DateStr = dtuParam.m_DateStr = listStr[0];
		DataItem.m_TimeStr = dtuParam.m_TimeStr = listStr[1];
		dtuParam.m_Interval = int.Parse(listStr[2], this.m_CultureInfo);

		int index = 3;
		// Reads channel blocks until the fields run out. A third block, or a block without room
		// for its name and count, marks the frame damaged, so at most two channels are accepted.
		for (int channel = 0; index < listStr.Count; channel++)
		{
			if ((channel > 1) || (index + 2 > listStr.Count))
			{
				DataItem.m_IsDataDamaged = true;
				return;
			}
			string channelName = listStr[index];
			int count = int.Parse(listStr[index + 1], this.m_CultureInfo);
			index += 2;
			// After a name and count of 2 read from index 3, index is 5 and the pairs fill indexes
			// 5 to 8, so at least 9 fields are needed.
			if ((count < 0) || (index + count * 2 > listStr.Count))
			{
				DataItem.m_IsDataDamaged = true;
				return;
			}
			List<int> listID = new List<int>();
			List<float> listLength = new List<float>();
			for (int i = 0; i < count; i++)
			{
				listID.Add(int.Parse(listStr[index], this.m_CultureInfo));
				// Lengths arrive as integers in tenths, so "15" becomes 1.5f.
				listLength.Add(int.Parse(listStr[index + 1], this.m_CultureInfo) / 10.0f);
				index += 2;
			}
			// A frame with no channel block at all still passes and leaves both channel slots
			// unset.
			if (channel == 0)
			{
				dtuParam.m_ChannelName_1 = channelName;
				dtuParam.m_DataCount_1 = count;
				dtuParam.m_ListID_1 = listID;
				dtuParam.m_ListLength_1 = listLength;
			}
			else
			{
				dtuParam.m_ChannelName_2 = channelName;
				dtuParam.m_DataCount_2 = count;
				dtuParam.m_ListID_2 = listID;
				dtuParam.m_ListLength_2 = listLength;
			}
		}
		DataItem.m_ListObjectData.Add(dtuParam);
	}

	/// <summary>
	/// Bitwise 16-bit CRC over the first length bytes, taken least significant bit first. Each byte
	/// is XORed into the low byte, then eight right shifts follow, XORing in 40961 whenever the bit
	/// shifted out is 1. RCRdata is the starting value, so a running CRC can be continued over
	/// further buffers. length is a byte, so at most 255 bytes are covered.
	/// </summary>
	public ushort CRCCheck(byte length, byte[] sentdata, ushort RCRdata)
	{
		for (byte b = 0; b < length; b++)
		{
			
			RCRdata = (ushort)(sentdata[b] ^ RCRdata);
			for (byte b2 = 0; b2 < 8; b2++)
			{
				if ((RCRdata & 1) != 0)
				{
					
					RCRdata = (ushort)(RCRdata >> 1 ^ 40961);
				}
				else
				{
					
					RCRdata >>= 1;
				}
			}
		}
		
		return RCRdata;
	}
}
