namespace ValvaVan.Model.DTO
{
    /// <summary>
    /// Column names of the shelves rows bound to the location combos.
    /// </summary>
    public static class AlShelvesDTO
    {
        public const string strId_shelves = "id_shelves";
    }
}
