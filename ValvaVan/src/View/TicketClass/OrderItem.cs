namespace ValvaVan.View.TicketClass
{
    /// <summary>
    /// Packs a ticket line as "quantity?name?price?total" (with the given delimiter) and reads it
    /// back. Quantity is before the first delimiter, price and total after the last two, so a
    /// name may hold the delimiter.
    /// </summary>
    public class OrderItem
    {
        private readonly char delimitador;

        public OrderItem(char delimit)
        {
            delimitador = delimit;
        }

        public string GenerateItem(string cantidad, string itemName, string price, string total)
        {
            return cantidad + delimitador + itemName + delimitador + price + delimitador + total;
        }

        public string GetItemCantidad(string orderItem)
        {
            return orderItem.Substring(0, orderItem.IndexOf(delimitador));
        }

        public string GetItemName(string orderItem)
        {
            int inicio = orderItem.IndexOf(delimitador) + 1;
            return orderItem.Substring(inicio, finNombre(orderItem) - inicio);
        }

        public string GetItemPrice(string orderItem)
        {
            int inicio = finNombre(orderItem) + 1;
            return orderItem.Substring(inicio, orderItem.LastIndexOf(delimitador) - inicio);
        }

        public string GetItemTotal(string orderItem)
        {
            return orderItem.Substring(orderItem.LastIndexOf(delimitador) + 1);
        }

        private int finNombre(string orderItem)
        {
            return orderItem.LastIndexOf(delimitador, orderItem.LastIndexOf(delimitador) - 1);
        }
    }

    /// <summary>
    /// Packs a ticket total as "name?amount" and reads it back (the amount is after the last
    /// delimiter).
    /// </summary>
    public class OrderTotal
    {
        private readonly char delimitador;

        public OrderTotal(char delimit)
        {
            delimitador = delimit;
        }

        public string GenerateTotal(string totalName, string price)
        {
            return totalName + delimitador + price;
        }

        public string GetTotalName(string totalItem)
        {
            return totalItem.Substring(0, totalItem.LastIndexOf(delimitador));
        }

        public string GetTotalCantidad(string totalItem)
        {
            return totalItem.Substring(totalItem.LastIndexOf(delimitador) + 1);
        }
    }
}
