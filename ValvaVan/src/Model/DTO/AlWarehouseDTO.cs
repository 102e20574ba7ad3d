namespace ValvaVan.Model.DTO
{
    /// <summary>
    /// Column names of the warehouse rows bound to the location combos.
    /// </summary>
    public static class AlWarehouseDTO
    {
        public const string strId_warehouse = "id_warehouse";
    }
}
