namespace ValvaVan.SharedServices.Core.Classes
{
    // The last five are the names some forms use for the same checks.
    public enum ValidationTask
    {
        VALIDATE_TEXT,
        VALIDATE_VOID,
        VALIDATE_EMAIL,
        VALIDATE_URL,
        VALIDATE_DATE,
        VALIDATE_TIME,
        VALIDATE_TELEPHONE,
        VALIDATE_DECIMAL,
        VALIDATE_EAN13,
        VALIDATE_UPC,
        NormalText = VALIDATE_TEXT,
        onlyText = VALIDATE_TEXT,
        NoEmpty = VALIDATE_VOID,
        NotAllowEmpty = VALIDATE_VOID,
        isPhone = VALIDATE_TELEPHONE
    }
}
