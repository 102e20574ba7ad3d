namespace ValvaVan.View
{
    partial class Tools
    {
        /// <summary>How a rounding tie is settled: ECART_LARGEST takes the value of larger magnitude.</summary>
        public enum EcartType
        {
            ECART_LARGEST
        }

        /// <summary>Rounds to precision decimals, ties away from zero (PS_ROUND_HALF_UP).</summary>
        public static decimal ps_round(decimal value, int precision, EcartType ecart)
        {
            return ps_round(value, precision, PS_ROUND_HALF_UP);
        }
    }
}
