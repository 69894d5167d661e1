/*
 * Holds one sensor reading in the shape that BaseLineData_SQL.AddItem inserts. The constructor
 * stamps both times with the current local time, empties the text fields and zeroes the numbers,
 * so an unset field still yields a valid SQL value.
 */
using System;

public class BaseLineItem
{
	public int m_ID;
	public DateTime m_RecordDate;
	public DateTime m_RecordTime;
	public string m_CollectorName;
	public string m_ChannelName;
	public int m_TotalCount;
	public int m_SensorID;
	public float m_SensorLength;
	public float m_AngleX;
	public float m_AngleY;
	public float m_Temperature;
	public string m_Remark;

	public BaseLineItem()
	{
		this.m_ID = 0;
		m_RecordDate = DateTime.Now;
		m_RecordTime = DateTime.Now;

		m_CollectorName = "";
		m_ChannelName = "";
		this.m_TotalCount = 0;
		this.m_SensorID = 0;
		this.m_SensorLength = Convert.ToSingle(0);
		this.m_AngleX = Convert.ToSingle(0);
		this.m_AngleY = Convert.ToSingle(0);
		this.m_Temperature = Convert.ToSingle(0);
		this.m_Remark = "";
	}
}
