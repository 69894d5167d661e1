using System;
using System.Globalization;

public partial class ReadDataItem : IDisposable
{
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

	public string GetCMD_SetVAndT(string DtuName, string ChannelName, float Voltage, float Temperature)
	{
		// Voltage gets two decimals and temperature one, so 3.3 and 25 become "3.30" and "25.0".
		string voltage_Str = string.Format("{0:F2}", Voltage);
		
		string temperature_Str = string.Format("{0:F1}", Temperature);
		
		return this.GetCMD_SetVAndT(DtuName, ChannelName, voltage_Str, temperature_Str);
	}

	public string GetCMD_SetVAndT(string DtuName, string ChannelName, float Voltage, int Temperature)
	{
		string voltage_Str = string.Format("{0:F2}", Voltage);
		
		// The int is converted so it prints like the float overload, e.g. 25 gives "25.0".
		string temperature_Str = string.Format("{0:F1}", Convert.ToSingle(Temperature));
		
		return this.GetCMD_SetVAndT(DtuName, ChannelName, voltage_Str, temperature_Str);
	}

	/// <summary>
	/// Bitwise CRC over the first length bytes, shifting right and XORing the constant when the low
	/// bit is set. RCRdata is the starting value, so results can be chained; sentdata needs at
	/// least length bytes.
	/// </summary>
	public ushort CRCCheck(byte length, byte[] sentdata, ushort RCRdata)
	{
		for (byte b = 0; b < length; b++)
		{
			
			RCRdata = (ushort)(sentdata[(int)b] ^ RCRdata);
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
