namespace ValvaVan.Controller
{
    /// <summary>
    /// ValvaVan.Controller.Tools is ValvaVan.View.Tools seen from the Controller namespace (ps_round
    /// with EcartType, displayPrice, ...). It derives from it so that the Controller classes that
    /// call View's Tools by the short name keep reaching the same members.
    /// </summary>
    internal class Tools : ValvaVan.View.Tools
    {
    }
}
