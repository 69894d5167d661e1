/*
 * Collects sensor series for plotting. The SensorData lists hold whole readings, while the
 * matching _PD lists regroup readings into one PointData per sensor ID, with values accumulated
 * over time. The constructor calls Reset, so no list is null on a new instance. Each Add*_PD
 * method feeds one SensorData into its own PointData list through AddPointData.
 */
using System;
using System.Collections.Generic;

public class ResultData_Graph : IDisposable
{
	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}

	public List<DTU_Data> m_List_DTU_Data;
	public List<SensorData> m_List_SensorData;
	public List<SensorData> m_List_OriginalValue;
	public List<SensorData> m_List_Offset;
	public List<SensorData> m_List_OffsetAll;
	public List<SensorData> m_List_Displacement;
	public List<SensorData> m_List_DisplacementAll;
	public List<SensorData> m_List_OffsetAll_R;
	public List<SensorData> m_List_DisplacementAll_R;

	public List<PointData> m_List_OriginalValue_PD;
	public List<PointData> m_List_Offset_PD;
	public List<PointData> m_List_OffsetAll_PD;
	public List<PointData> m_List_Displacement_PD;
	public List<PointData> m_List_DisplacementAll_PD;
	public List<PointData> m_List_OffsetAll_PD_R;
	public List<PointData> m_List_DisplacementAll_PD_R;

	public ResultData_Graph()
	{		
		Reset();
	}

	/// <summary>
	/// Assigns new lists rather than clearing the old ones, so lists handed out earlier keep their
	/// contents.
	/// </summary>
	public void Reset()
	{
		m_List_DTU_Data = new List<DTU_Data>();
		m_List_SensorData = new List<SensorData>();
		m_List_OriginalValue = new List<SensorData>();
		m_List_Offset = new List<SensorData>();
		m_List_OffsetAll = new List<SensorData>();
		m_List_Displacement = new List<SensorData>();
		m_List_DisplacementAll = new List<SensorData>();
		m_List_OffsetAll_R = new List<SensorData>();
		m_List_DisplacementAll_R = new List<SensorData>();
		m_List_OriginalValue_PD = new List<PointData>();
		m_List_Offset_PD = new List<PointData>();
		m_List_OffsetAll_PD = new List<PointData>();
		m_List_Displacement_PD = new List<PointData>();
		m_List_DisplacementAll_PD = new List<PointData>();
		m_List_OffsetAll_PD_R = new List<PointData>();
		m_List_DisplacementAll_PD_R = new List<PointData>();
	}

	public void AddOriginalValue_PD(SensorData SensorDataParam)
	{
		AddPointData(m_List_OriginalValue_PD, SensorDataParam);
	}

	public void AddOffset_PD(SensorData SensorDataParam)
	{
		AddPointData(m_List_Offset_PD, SensorDataParam);
	}

	public void AddOffsetAll_PD(SensorData SensorDataParam)
	{
		AddPointData(m_List_OffsetAll_PD, SensorDataParam);
	}

	public void AddOffsetAll_PD_R(SensorData SensorDataParam)
	{
		AddPointData(m_List_OffsetAll_PD_R, SensorDataParam);
	}

	public void AddDisplacement_PD(SensorData SensorDataParam)
	{
		AddPointData(m_List_Displacement_PD, SensorDataParam);
	}

	public void AddDisplacementAll_PD(SensorData SensorDataParam)
	{
		AddPointData(m_List_DisplacementAll_PD, SensorDataParam);
	}

	public void AddDisplacementAll_PD_R(SensorData SensorDataParam)
	{
		AddPointData(m_List_DisplacementAll_PD_R, SensorDataParam);
	}

	/// <summary>
	/// For each sensor in the reading, appends its date, X, Y and temperature to the PointData with
	/// the same sensor ID, or starts a new one when none exists. The search matches on ID alone,
	/// not collector or channel, so the same ID from two channels lands in one series. The
	/// reading's X, Y and temperature lists, and its length list when a new PointData is started,
	/// must be at least as long as m_List_SensorID.
	/// </summary>
	public void AddPointData(List<PointData> List_PointData, SensorData SensorDataParam)
	{
		for (int i = 0; i < SensorDataParam.m_List_SensorID.Count; i += 1)
		{
			bool flag = false;
			for (int j = 0; j < List_PointData.Count; j += 1)
			{
				if (List_PointData[j].m_SensorID == SensorDataParam.m_List_SensorID[i])
				{
					flag = true;
					List_PointData[j].m_List_RecordDate.Add(SensorDataParam.m_RecordDate);
					List_PointData[j].m_List_Data_X.Add(SensorDataParam.m_List_Data_X[i]);
					List_PointData[j].m_List_Data_Y.Add(SensorDataParam.m_List_Data_Y[i]);
					List_PointData[j].m_List_Temperature.Add(SensorDataParam.m_List_Temperature[i]);
					break;
				}
			}
			if (!flag)
			{
				PointData pointData = new PointData();
				
				pointData.m_CollectorName = SensorDataParam.m_CollectorName;
				
				pointData.m_ChannelName = SensorDataParam.m_ChannelName;
				
				pointData.m_SensorID = SensorDataParam.m_List_SensorID[i];
				
				// Collector, channel and length come only from a sensor's first reading; later
				// readings do not change them.
				pointData.m_Length = SensorDataParam.m_List_Length[i];
				
				pointData.m_List_RecordDate.Add(SensorDataParam.m_RecordDate);
				
				pointData.m_List_Data_X.Add(SensorDataParam.m_List_Data_X[i]);

				pointData.m_List_Data_Y.Add(SensorDataParam.m_List_Data_Y[i]);

				pointData.m_List_Temperature.Add(SensorDataParam.m_List_Temperature[i]);

				List_PointData.Add(pointData);
			}
		}
	}
}
