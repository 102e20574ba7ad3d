namespace ValvaVan.SharedServices.Core.Classes
{
    public class ValidationOperations
    {
        public bool IsRequired { get; set; }
        public ValidationTask OperationToRealize { get; set; }
        public string ViewFieldName { get; set; }
    }
}
