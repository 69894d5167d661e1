/*
 * Wraps a database API object (m_IxroLio_API) and a waiting-indicator object (m_Necly_PGSLT_API)
 * behind one set of calls. Each data method checks its input, starts the indicator if its thread
 * has exited, then calls Connect, InitServer and the matching operation in that order. Every path
 * that started the indicator calls StopShow before returning. The outcome is kept as text in
 * m_Last_Error for GetLastError. Both collaborators must be supplied, through the three-argument
 * constructor or SetParam, before any data method or Dispose runs; otherwise the fields are null
 * and the first member access throws.
 */
using System;
using Necly_PGSLT;
using IxroLio;
using System.Windows;
using System.Data;

/// <summary>
/// Implements IDisposable only to stop the waiting indicator; disposing does not touch
/// m_IxroLio_API or the Setting object.
/// </summary>
public class DataBase_SQLServer : IDisposable
{
    /// <summary>
    /// Database API every data method goes through; its GetLastError text is copied into
    /// m_Last_Error whenever Connect, InitServer or the operation itself returns false.
    /// </summary>
    public IxroLio_API m_IxroLio_API;
    /// <summary>
    /// Waiting indicator; every data method stops it on exit, so only one call's indicator is live
    /// at a time.
    /// </summary>
    public Necly_PGSLT_API m_Necly_PGSLT_API;
    /// <summary>
    /// Stored by both setup paths but never read by any method of this class.
    /// </summary>
    public Setting m_Setting;
    /// <summary>
    /// Holds "Necly:Execute_OK" after a success, a fixed message after a rejected empty argument,
    /// or the API's error text after a failed step; it is overwritten on each call.
    /// </summary>
    public string m_Last_Error;
    /// <summary>
    /// 初始化数据库类
    /// </summary>
    /// <param name="PGSSSC_API">全局IxroLio_API</param>
    /// <param name="PGSLT_API">全局Necly_PGSLT_API</param>
    /// <param name="DefSetting">全局Setting</param> 
    public DataBase_SQLServer(IxroLio_API PGSSSC_API, Necly_PGSLT_API PGSLT_API, Setting DefSetting)
    {
        // All three collaborators are taken as given and not checked for null, so a null here
        // surfaces later as a NullReferenceException inside a data method.
        this.m_IxroLio_API = PGSSSC_API;
        this.m_Necly_PGSLT_API = PGSLT_API;
        this.m_Setting = DefSetting;
        this.m_Last_Error = "";
    }

    /// <summary>
    /// 初始化数据库类
    /// </summary>
    public DataBase_SQLServer()
    {
    }

    /// <summary>
    /// 释放数据库类
    /// </summary>
    private void Dispose_SQLServerBase()
    {
        // Only the loading indicator is stopped; nothing on m_IxroLio_API is released here.
        this.m_Necly_PGSLT_API.StopShow();
    }

    /// <summary>
    /// 配置数据库类
    /// </summary>
    /// <param name="PGSSSC_API">全局IxroLio_API</param>
    /// <param name="PGSLT_API">全局Necly_PGSLT_API</param>
    /// <param name="DefSetting">全局Setting</param> 
    public void SetParam(IxroLio_API PGSSSC_API, Necly_PGSLT_API PGSLT_API, Setting DefSetting)
    {
        // Overwrites all three collaborators and clears the error text; it is the only way to make
        // an instance built with the parameterless constructor usable.
        this.m_IxroLio_API = PGSSSC_API;
        this.m_Necly_PGSLT_API = PGSLT_API;
        this.m_Setting = DefSetting;
        this.m_Last_Error = "";
    }

    /// <summary>
    /// 判断指定表是否存在
    /// </summary>
    /// <param name="TableName">需要判断的表名</param>
    /// <returns>TRUE-表存在,FALSE-表不存在</returns>
    public bool IsSQLTable_Exist(string TableName)
    {
        // Only the empty string is rejected here; a null name is passed on to m_IxroLio_API
        // unchanged.
        if (TableName == "")
        {
            // This early return happens before the indicator is started, so no StopShow is needed
            // on this path.
            this.m_Last_Error = "TableName Is Null Value!";
            return false;
        }

        // Starting only when the indicator thread has exited keeps a second indicator from being
        // launched while one is already showing, for example after StartShowWaitingDlg.
        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }

        // Connect must succeed before InitServer, and InitServer before the table check; each
        // failure branch reads the API's error text after stopping the indicator.
        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                if (this.m_IxroLio_API.IsSQLTable_Exist(TableName))
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = "Necly:Execute_OK";
                    return true;
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    return false;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return false;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return false;
        }
    }

    /// <summary>
    /// 依据指定SQL语句新建表
    /// </summary>
    /// <param name="TableName">需要创建的表名</param>
    /// <param name="SQLStr">SQL语句</param>
    /// <returns>TRUE-添加成功,FALSE-添加失败</returns>
    public bool CreateTable(string TableName, string SQLStr)
    {
        // Only SQLStr is checked for emptiness; TableName, empty or null, is forwarded unchanged
        // to the API.
        if (SQLStr == "")
        {
            this.m_Last_Error = "SQLStr Is Null Value!";
            return false;
        }

        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }

        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                // Both the table name and the full SQL text go to the API, which decides how they
                // are combined.
                if (this.m_IxroLio_API.CreateTable(TableName, SQLStr))
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = "Necly:Execute_OK";
                    return true;
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    return false;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return false;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return false;
        }
    }

    /// <summary>
    /// 依据指定表，以及条件表达式查询出数据
    /// </summary>
    /// <param name="TableName">查询数据使用的表名</param>
    /// <param name="SQLStr">表名：查询条件表达式,添加后</param>
    /// <param name="DataTableParam">查询出数据</param>
    /// <returns>TRUE-查询成功,FALSE-查询失败</returns>
    public bool QueryData(string TableName, string SQLStr, ref DataTable DataTableParam)
    {
        // The caller's table is replaced before validation, so even the empty-SQL return hands
        // back a new empty DataTable instead of stale rows.
        DataTableParam = new DataTable();

        if (SQLStr == "")
        {
            this.m_Last_Error = "SQLStr Is Null Value";
            return false;
        }

        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }

        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                // Passed by ref so the API can fill this table or replace it; on any false return
                // the caller may see an empty table or whatever the API left in it.
                if (this.m_IxroLio_API.QueryData(TableName, SQLStr, ref DataTableParam))
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = "Necly:Execute_OK";
                    return true;
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    return false;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return false;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return false;
        }
    }

    /// <summary>
    /// 依据指定表，以及SQL语句添加数据
    /// </summary>
    /// <param name="TableName">添加数据使用的表名</param>
    /// <param name="SQLStr">用于添加数据的SQL语句</param>
    /// <returns>TRUE-添加成功,FALSE-添加失败</returns>
    public bool InsertData(string TableName, string SQLStr)
    {
        // Same order of checks as CreateTable: an empty SQLStr is rejected without touching the
        // indicator or the connection.
        if (SQLStr == "")
        {
            this.m_Last_Error = "SQLStr Is Null Value!";
            return false;
        }

        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }

        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                if (this.m_IxroLio_API.InsertData(TableName, SQLStr))
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = "Necly:Execute_OK";
                    return true;
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    return false;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return false;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return false;
        }
    }

    /// <summary>
    /// 依据指定表名，SQL语句实现数据更新
    /// </summary>
    /// <param name="TableName">更新数据使用的表名</param>
    /// <param name="SQLStr">用于更新数据的SQL语句</param>
    /// <returns>TRUE-修改成功,FALSE-修改失败</returns>
    public bool UpdateData(string TableName, string SQLStr)
    {
        // An empty SQLStr is rejected here; any other text, including whitespace, is sent on to
        // the API.
        if (SQLStr == "")
        {
            this.m_Last_Error = "SQLStr Is Null Value!";
            return false;
        }

        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }
        
        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                if (this.m_IxroLio_API.UpdateData(TableName, SQLStr))
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = "Necly:Execute_OK";
                    return true;
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    return false;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return false;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return false;
        }
    }

    /// <summary>
    /// 依据指定表名及ID删除数据
    /// </summary>
    /// <param name="TableName">删除数据使用的表</param>
    /// <param name="ItemID">需要删除的数据ID</param>
    /// <returns>TRUE-删除成功,FALSE-删除失败</returns>
    public bool DeleteData(string TableName, int ItemID)
    {
        // No argument check is made: any TableName and any ItemID, including zero or negative
        // values, reach the API.
        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }
        
        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                if (this.m_IxroLio_API.DeleteData(TableName, ItemID))
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = "Necly:Execute_OK";
                    return true;
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();
                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    return false;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return false;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return false;
        }
    }

    /// <summary>
    /// 依据指定表以及查询条件判断指定条件的ProductID是否存在
    /// </summary>
    /// <param name="TableName">表名</param>
    /// <param name="SQLStr">SQL语句</param>
    /// <param name="ProductID_First">需要查询的第一个ProductID</param>
    /// <param name="ProductIDCount">产品数量</param>
    /// <param name="ProductID_Exist">存在重复的ProductID【表示当前环形数据中的起始ProductID】</param>
    /// <returns>TRUE-不存在需要插入的覆盖数据,FALSE-存在需要插入的覆盖数据</returns>
    public bool IsProductID_Exist(string TableName, string SQLStr, int ProductID_First, int ProductIDCount, ref int ProductID_Exist)
    {
        // The return value is inverted compared with the other methods: true means no overlapping
        // stored data needs inserting or the check could not run, and false means the query found
        // no rows.
        int ProductID_First_NC;
        int ProductID_Last_NC;
        // Inclusive end of the requested range, for example ProductID_First 100 with
        // ProductIDCount 50 gives 149.
        int ProductID_Last = ProductIDCount + ProductID_First - 1;
        DataTable m_DataTable_NC = null;
        // Zero is the result whenever no overlap is found, including every error path and the
        // no-rows path.
        ProductID_Exist = 0;

        if (SQLStr == "")
        {
            this.m_Last_Error = "SQLStr Is Null Value!";
            // An empty query reports true, the same answer as the database failure paths.
            return true;
        }

        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }

        if (this.m_IxroLio_API.Connect())
        {
            if (this.m_IxroLio_API.InitServer())
            {
                m_DataTable_NC = new DataTable();
                if (this.m_IxroLio_API.QueryData(TableName, SQLStr, ref m_DataTable_NC))
                {
                    this.m_Last_Error = "Necly:Execute_OK";
                    if (m_DataTable_NC.Rows.Count > 0)
                    {
                        // Only the first returned row is read; its ProductID_First and
                        // ProductID_Last columns must exist and hold integers, because each value
                        // is converted to text and then parsed.
                        ProductID_First_NC = Convert.ToInt32(m_DataTable_NC.Rows[0]["ProductID_First"].ToString());
                        ProductID_Last_NC = Convert.ToInt32(m_DataTable_NC.Rows[0]["ProductID_Last"].ToString());
                        // Stored start inside the requested range: with request 100..149 and
                        // stored 120..180, ProductID_Exist becomes 120.
                        if (ProductID_First_NC >= ProductID_First && ProductID_First_NC <= ProductID_Last)
                        {
                            ProductID_Exist = ProductID_First_NC;
                        }
                        else if (ProductID_Last_NC >= ProductID_First && ProductID_Last_NC <= ProductID_Last)
                        {
                            // Stored end inside the range but stored start not: with stored
                            // 80..120 and request 100..149, the start 80 is below 100, so
                            // ProductID_Exist becomes 100.
                            if (ProductID_First_NC >= ProductID_First)
                            {
                                ProductID_Exist = ProductID_First_NC;
                            }
                            else
                            {
                                ProductID_Exist = ProductID_First;
                            }
                        }
                        else if (ProductID_First_NC <= ProductID_First && ProductID_Last_NC >= ProductID_Last)
                        {
                            // The stored range covers the whole request, for example stored
                            // 90..200 against 100..149, so the overlap starts at the requested
                            // first ID, 100.
                            ProductID_Exist = ProductID_First;
                        }

                        this.m_Necly_PGSLT_API.StopShow();
                        // Returns true whenever a row was read, even when none of the three
                        // overlap cases matched and ProductID_Exist is still 0.
                        return true;
                    }
                    else
                    {
                        this.m_Necly_PGSLT_API.StopShow();
                        // This false return leaves m_Last_Error at the success marker set above,
                        // so a false here does not mean the query failed.
                        return false;
                    }
                }
                else
                {
                    this.m_Necly_PGSLT_API.StopShow();

                    this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                    // A failed query also returns true, so callers must read GetLastError to tell
                    // a failure from a true result that found rows.
                    return true;
                }
            }
            else
            {
                this.m_Necly_PGSLT_API.StopShow();
                this.m_Last_Error = this.m_IxroLio_API.GetLastError();
                return true;
            }
        }
        else
        {
            this.m_Necly_PGSLT_API.StopShow();
            this.m_Last_Error = this.m_IxroLio_API.GetLastError();
            return true;
        }
    }

    /// <summary>
    /// 显示等待窗口(已在显示时不再启动)
    /// </summary>
    public void StartShowWaitingDlg()
    {
        // Uses the same guard as the data methods; any data method called afterwards stops this
        // indicator when it returns.
        if (this.m_Necly_PGSLT_API.IsThreadExited())
        {
            this.m_Necly_PGSLT_API.StartShow();
        }
    }

    /// <summary>
    /// 关闭等待窗口
    /// </summary>
    public void StopShowWaitingDlg()
    {
        // Called without checking whether the indicator is running.
        this.m_Necly_PGSLT_API.StopShow();
    }

    /// <summary>
    /// 获取上一次执行错误【调用函数返回False时使用】
    /// </summary>
    /// <returns>错误信息</returns>
    public string GetLastError()
    {
        // Only meaningful right after a call: the next data method overwrites the text.
        return this.m_Last_Error;
    }

    /// <summary>
    /// No finalizer is declared, so Dispose is the only caller and disposing is always true here;
    /// false would release nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            //释放托管资源
            Dispose_SQLServerBase();
        }
    }
   
    public void Dispose()
    {
        Dispose(true);
        // Suppresses finalization after explicit disposal, following the standard IDisposable
        // pattern.
        GC.SuppressFinalize(this);
    }
}
