namespace QuaraTo
{
    /// <summary>The detailed form of the prescription list: the same rows, its warehouse given as warehouse_id.</summary>
    public class repQuaraToList2 : repQuaraToList
    {
        public int warehouse_id { get => w_id; set => w_id = value; }
    }
}
