namespace TraceabilityProduct.Lib
{
    /// <summary>
    /// Page state of a list whose pages come from the server.
    /// </summary>
    public class PagingListviewSimplle
    {
        public uint cur_page = 1;
        public uint num_items_per_page = 10;
    }

    /// <summary>
    /// Page state of a list paged locally: the record range [record_start, record_end) of the
    /// current page.
    /// </summary>
    public class PagingListview : PagingListviewSimplle
    {
        public uint total_page;
        public uint total_record;
        public uint record_start;
        public uint record_end;
    }
}
