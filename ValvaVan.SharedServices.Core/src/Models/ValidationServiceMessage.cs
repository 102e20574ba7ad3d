namespace ValvaVan.SharedServices.Core.Models
{
    public class ValidationServiceMessage
    {
        public bool Result { get; set; }
        public bool IsRequired { get; set; }
        public string FieldValidated { get; set; }
    }
}
