using System;
using System.Windows.Forms;

namespace Velvavan
{
    // A NumericUpDown between touch-sized minus and plus buttons; the limits and format are those of nudValor.
    public partial class NumericUpDownButtons : UserControl
    {
        public event EventHandler ValueChanged;
        public event EventHandler NumericBoxClick;

        public NumericUpDownButtons()
        {
            InitializeComponent();
        }

        public decimal Value { get { return nudValor.Value; } set { nudValor.Value = value; } }
        public decimal Maximum { get { return nudValor.Maximum; } set { nudValor.Maximum = value; } }
        public decimal Minimum { get { return nudValor.Minimum; } set { nudValor.Minimum = value; } }
        public int DecimalPlaces { get { return nudValor.DecimalPlaces; } set { nudValor.DecimalPlaces = value; } }
        public decimal Increment { get { return nudValor.Increment; } set { nudValor.Increment = value; } }

        private void btnMas_Click(object sender, EventArgs e)
        {
            nudValor.UpButton();
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            nudValor.DownButton();
        }

        private void nudValor_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void nudValor_Click(object sender, EventArgs e)
        {
            NumericBoxClick?.Invoke(this, e);
        }
    }
}
