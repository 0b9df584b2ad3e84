namespace showmysoft
{
    /// <summary>
    /// One installed program as the grids and exports show it. The grids bind these by
    /// DataPropertyName, so they are properties.
    /// </summary>
    public class Product
    {
        public int ID { get; set; }
        public string pro_name { get; set; }
        public string pro_version { get; set; }
        public string IpAddress { get; set; }
    }
}
