namespace TraceabilityProduct.Lib
{
    /// <summary>
    /// One line of a log file, as shown in the log grid.
    /// </summary>
    public class LogData
    {
        public int No { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
    }
}
