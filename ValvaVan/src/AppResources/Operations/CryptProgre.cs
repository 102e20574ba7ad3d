namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Delegado para manejar eventos de progresión en procesos CPU intensivos.
    /// </summary>
    /// <param name="min">Valor mínimo del progreso.</param>
    /// <param name="max">Valor máximo del progreso.</param>
    /// <param name="value">Valor actual del progreso.</param>
    public delegate void CryptoProgressCallBack(int min, int max, int value);
}
