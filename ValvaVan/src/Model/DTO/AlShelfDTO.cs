namespace ValvaVan.Model.DTO
{
    /// <summary>
    /// Column names of the shelf rows bound to the location combos.
    /// </summary>
    public static class AlShelfDTO
    {
        public const string strId_shelf = "id_shelf";
    }
}
