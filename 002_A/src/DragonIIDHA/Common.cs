namespace DragonIIDHA
{
    public static class Common
    {
        /// <summary>
        /// The product stream of the loaded sample; every other stream until set.
        /// </summary>
        public static PRODUCT_TYPE ProductType { get; set; }
    }
}
