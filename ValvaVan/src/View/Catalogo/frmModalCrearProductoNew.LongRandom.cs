using System;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew
    {
        /// <summary>A random long in [min, max), from rand (EAN-13 bodies).</summary>
        private long LongRandom(long min, long max, Random rand)
        {
            byte[] buffer = new byte[8];
            rand.NextBytes(buffer);
            ulong valor = BitConverter.ToUInt64(buffer, 0);
            return min + (long)(valor % (ulong)(max - min));
        }
    }
}
