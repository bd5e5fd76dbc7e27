namespace Privovio.Base.DataConnector
{
    using System.Data.Common;


    /// <summary>
    /// 資料庫存取型態
    /// </summary>
    public interface IDbController
    {
        /// <summary>
        /// 設定資料庫來源
        /// </summary>
        void SetDbSource();

        /// <summary>
        /// 取得資料庫使用的ADO.NET連線字串
        /// </summary>
        /// <returns></returns>
        string GetConnectionString();

        /// <summary>
        /// 取得資料庫檔名
        /// </summary>
        /// <returns></returns>
        string GetDataBaseFileName();

        /// <summary>
        /// 取得資料庫的實際位置
        /// <remarks>資料庫為Local端，則傳回A:\\DB\\SAMPLE.mdf，如為SQL Server ，則傳回主機名稱</remarks>
        /// </summary>
        /// <returns></returns>
        string GetDataBaseLocation();

        /// <summary>
        /// 建立DbProviderFactory工廠
        /// </summary>
        /// <returns></returns>
        DbProviderFactory GetProviderFactory();

        /// <summary>
        /// 建立連線
        /// </summary>
        /// <returns></returns>
        DbConnection CreateConnection();

        /// <summary>
        /// 取得連線
        /// </summary>
        /// <returns></returns>
        DbConnection GetConnection();

        /// <summary>
        /// 建立Comand
        /// </summary>
        /// <returns></returns>
        DbCommand CreateCommand();

        /// <summary>
        /// 建立CommandBuilder
        /// </summary>
        /// <returns></returns>
        DbCommandBuilder CreateCommandBuilder();

        /// <summary>
        /// 建立DataAdapter
        /// </summary>
        /// <returns></returns>
        DbDataAdapter CreateDataApdaper();

        /// <summary>
        /// 建立Db Paramter
        /// </summary>
        /// <returns></returns>
        DbParameter CreateParameter();

        /// <summary>
        /// 關閉Db連線
        /// </summary>
        void Close();
    }
}
