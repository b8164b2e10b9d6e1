namespace TraceabilityProduct.Lib
{
    public enum API_Type
    {
        Login,
        Create_WebAssy,
        Edit_WebAssy,
        Del_WebAssy,
        Get_WebAssy,
        Create_WebPCBModel,
        Edit_WebPCBModel,
        Del_WebPCBModel,
        Get_WebPCBModel
    }

    public enum SQLTable
    {
        TABBLE_NULL,
        TABLE_WEB_ASSY,
        TABLE_WEB_PCBMODEL
    }

    public enum eFilter
    {
        Filter_AnyText,
        Filter_Prefix,
        Filter_Regex
    }

    public enum eTypeFile
    {
        File_ZPL
    }

    /// <summary>
    /// The names are written as the type field of each log line and listed in the log viewer.
    /// </summary>
    public enum LogType
    {
        ERROR,
        SEQUENCE,
        DEBUG,
        DATA,
        RECIPE
    }

    public enum LogImageType
    {
        PASS,
        FAIL
    }

    public enum VIEW
    {
        HOME,
        ASSY,
        MODEL,
        SETTING,
        DEVELOPMENT
    }
}
