using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// A customer as read by ps_customerDAO.GetCustomerById; it converts from the DTO it wraps.
    /// </summary>
    public class ps_customerVO
    {
        public ps_customerDTO Customer { get; }

        public ps_customerVO(ps_customerDTO customer)
        {
            Customer = customer;
        }

        public static implicit operator ps_customerVO(ps_customerDTO customer)
        {
            return customer == null ? null : new ps_customerVO(customer);
        }
    }
}
