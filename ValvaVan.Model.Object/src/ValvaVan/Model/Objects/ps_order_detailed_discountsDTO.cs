/*
 * Spreads an order's total discount over part of the order. The share is the ratio of this part's
 * tax-excluded price to the order's tax-excluded amount paid. That ratio gives a percentage, the
 * percentage gives the partial discounts, and those give the final prices. All results are
 * recomputed on every read from the public fields, with no rounding; decimales is stored but not
 * applied.
 */
namespace ValvaVan.Model.Objects
{
    public class ps_order_detailed_discountsDTO
    {
        #region Atributos
        public string id_order;
        public decimal rate;
        public decimal total_price_tax_excl;
        public decimal total_price_tax_incl;
        public decimal total_paid_tax_excl;
        public decimal total_paid_tax_incl;
        public int count;
        public int decimales;
        public decimal percent_discount_applied
        {
            get
            {
                // Guards against dividing by zero, which would throw for decimal; a zero paid
                // total yields 0 percent. Example: price 50 and paid 200 give 50 × 100 / 200 = 25.
                if (total_paid_tax_excl != 0)
                    return (total_price_tax_excl * 100) / total_paid_tax_excl;
                else
                    return 0;
            }
        }
        public decimal total_discount_tax_excl;
        public decimal total_discount_tax_incl;
        public decimal partial_discount_tax_excl
        {
            get
            {
                return total_discount_tax_excl * percent_discount_applied / 100m;
            }
        }
        public decimal partial_discount_tax_incl
        {
            get
            {
                // The tax-included share also uses the percentage computed from tax-excluded
                // amounts. Example: discount 24 and 25 percent give 6.
                return total_discount_tax_incl * percent_discount_applied / 100m;
            }
        }
        public decimal final_price_tax_excl
        {
            get
            {
                // Continuing the example: tax-excluded discount 20 gives a partial of 5, so the
                // final price is 50 − 5 = 45.
                return total_price_tax_excl - this.partial_discount_tax_excl;
            }
        }
        public decimal final_price_tax_incl
        {
            get
            {
                return total_price_tax_incl - this.partial_discount_tax_incl;
            }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// The parameter order (TotalPrice, TotalPaid, TotalPriceTaxIncl, TotalPaidTaxIncl) differs
        /// from the field order, so callers must match positions carefully.
        /// </summary>
        public ps_order_detailed_discountsDTO(string IdOrder, decimal Rate, decimal TotalPrice, decimal TotalPaid, decimal TotalPriceTaxIncl, decimal TotalPaidTaxIncl, int Count, decimal TotalDiscount, decimal TotalDiscountTaxIncl, int decimal_places)
        {
            this.id_order = IdOrder;
            this.rate = Rate;
            this.total_price_tax_excl = TotalPrice;
            this.total_price_tax_incl = TotalPriceTaxIncl;
            this.total_paid_tax_excl = TotalPaid;
            this.total_paid_tax_incl = TotalPaidTaxIncl;
            this.count = Count;
            this.total_discount_tax_excl = TotalDiscount;
            this.total_discount_tax_incl = TotalDiscountTaxIncl;
            this.decimales = decimal_places;
        }
        #endregion
    }
}
