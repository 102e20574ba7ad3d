/*
 * Holds one budget record made of customer, company, contact, address and note fields, creation
 * and validity dates, totals with and without tax for discounts, products, shipping and payment,
 * and shop, shop group and state ids. Every value is a string, so dates, amounts and ids are
 * neither parsed nor checked here, and any text, including null, is accepted. All properties
 * except Id_address follow one pattern: the setter stores the value and then raises
 * PropertyChanged with the property's name, so bound views update field by field. No total is
 * computed from another; each is kept exactly as last assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_budget
    /// </summary>
    public class ps_budgetDTO : INotifyPropertyChanged
    {
    
        #region Campos


        private string id_budget;
        private string asunto;
        /// <summary>
        /// Dates are kept as text in whatever format the source uses, and nothing here converts or
        /// validates them.
        /// </summary>
        private string fecha_creacion;
        private string fecha_fin_validez;
        private string id_customer;
        private string nombre;
        private string apellidos;
        private string empresa;
        private string web;
        private string siret;
        private string ape;
        private string cif;
        private string email;
        private string direccion1;
        private string direccion2;
        private string cp;
        private string cuidad;
        private string id_country;
        private string id_state;
        private string telefono;
        private string movil;
        private string nota_cabeza;
        private string nota_pie;
        private string nota_privada;
        /// <summary>
        /// Totals come in tax-excluded and tax-included pairs that are set independently. Nothing
        /// here keeps one consistent with the other or with any product lines.
        /// </summary>
        private string total_discounts_tax_excl;
        private string total_discounts_tax_incl;
        private string total_paid_tax_excl;
        private string total_paid_tax_incl;
        private string total_products_tax_excl;
        private string total_products_tax_incl;
        private string total_shipping_tax_excl;
        private string total_shipping_tax_incl;
        private string total_paid_real;
        private string id_shop;
        private string id_shop_group;
        /// <summary>
        /// The class accepts any text here and defines no list of allowed states.
        /// </summary>
        private string budget_state;
        #endregion
        #region Propiedades
        private string id_address;

        /// <summary>
        /// Its setter raises no PropertyChanged event, so a bound view showing Id_address is not
        /// told when the value changes, while every other property of this class does notify.
        /// </summary>
        public string Id_address
        {
            get { return id_address; }
            set { id_address = value; }
        }

        public string Id_budget
        {
            get
            {
                return id_budget;
            }
            // Assigns and then notifies. Because there is no comparison, assigning the same value
            // again still raises the event.
            set
            {
                id_budget = value;
                RaisePropertyChanged("Id_budget");
            }
        }

        public string Asunto
        {
            get
            {
                return asunto;
            }
            set
            {
                asunto = value;
                RaisePropertyChanged("Asunto");
            }
        }

        public string Fecha_creacion
        {
            get
            {
                return fecha_creacion;
            }
            set
            {
                fecha_creacion = value;
                RaisePropertyChanged("Fecha_creacion");
            }
        }

        /// <summary>
        /// Not compared with Fecha_creacion, so a value earlier than the creation value is stored
        /// without complaint.
        /// </summary>
        public string Fecha_fin_validez
        {
            get
            {
                return fecha_fin_validez;
            }
            set
            {
                fecha_fin_validez = value;
                RaisePropertyChanged("Fecha_fin_validez");
            }
        }

        /// <summary>
        /// Only the id is kept. Nothing here fills the name, company or contact fields from it, so
        /// those must be set separately.
        /// </summary>
        public string Id_customer
        {
            get
            {
                return id_customer;
            }
            set
            {
                id_customer = value;
                RaisePropertyChanged("Id_customer");
            }
        }

        public string Nombre
        {
            get
            {
                return nombre;
            }
            set
            {
                nombre = value;
                RaisePropertyChanged("Nombre");
            }
        }

        public string Apellidos
        {
            get
            {
                return apellidos;
            }
            set
            {
                apellidos = value;
                RaisePropertyChanged("Apellidos");
            }
        }

        public string Empresa
        {
            get
            {
                return empresa;
            }
            set
            {
                empresa = value;
                RaisePropertyChanged("Empresa");
            }
        }

        /// <summary>
        /// Stored as given, without URL format checks.
        /// </summary>
        public string Web
        {
            get
            {
                return web;
            }
            set
            {
                web = value;
                RaisePropertyChanged("Web");
            }
        }

        public string Siret
        {
            get
            {
                return siret;
            }
            set
            {
                siret = value;
                RaisePropertyChanged("Siret");
            }
        }

        public string Ape
        {
            get
            {
                return ape;
            }
            set
            {
                ape = value;
                RaisePropertyChanged("Ape");
            }
        }

        public string Cif
        {
            get
            {
                return cif;
            }
            set
            {
                cif = value;
                RaisePropertyChanged("Cif");
            }
        }

        /// <summary>
        /// Stored as given; no address format check is made.
        /// </summary>
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
                RaisePropertyChanged("Email");
            }
        }

        public string Direccion1
        {
            get
            {
                return direccion1;
            }
            set
            {
                direccion1 = value;
                RaisePropertyChanged("Direccion1");
            }
        }

        /// <summary>
        /// May stay null, since nothing here requires a value, and the setter raises the
        /// notification for null too.
        /// </summary>
        public string Direccion2
        {
            get
            {
                return direccion2;
            }
            set
            {
                direccion2 = value;
                RaisePropertyChanged("Direccion2");
            }
        }

        /// <summary>
        /// Kept as text, so leading zeros in a value like "01001" survive, where a numeric type
        /// would drop them.
        /// </summary>
        public string Cp
        {
            get
            {
                return cp;
            }
            set
            {
                cp = value;
                RaisePropertyChanged("Cp");
            }
        }

        public string Cuidad
        {
            get
            {
                return cuidad;
            }
            set
            {
                cuidad = value;
                RaisePropertyChanged("Cuidad");
            }
        }

        /// <summary>
        /// Only the id is stored; no lookup or check against other records happens here.
        /// </summary>
        public string Id_country
        {
            get
            {
                return id_country;
            }
            set
            {
                id_country = value;
                RaisePropertyChanged("Id_country");
            }
        }

        public string Id_state
        {
            get
            {
                return id_state;
            }
            set
            {
                id_state = value;
                RaisePropertyChanged("Id_state");
            }
        }

        /// <summary>
        /// Kept as text, so spaces, plus signs and leading zeros are preserved exactly as assigned.
        /// </summary>
        public string Telefono
        {
            get
            {
                return telefono;
            }
            set
            {
                telefono = value;
                RaisePropertyChanged("Telefono");
            }
        }

        public string Movil
        {
            get
            {
                return movil;
            }
            set
            {
                movil = value;
                RaisePropertyChanged("Movil");
            }
        }

        /// <summary>
        /// No length limit is enforced on assignment.
        /// </summary>
        public string Nota_cabeza
        {
            get
            {
                return nota_cabeza;
            }
            set
            {
                nota_cabeza = value;
                RaisePropertyChanged("Nota_cabeza");
            }
        }

        public string Nota_pie
        {
            get
            {
                return nota_pie;
            }
            set
            {
                nota_pie = value;
                RaisePropertyChanged("Nota_pie");
            }
        }

        public string Nota_privada
        {
            get
            {
                return nota_privada;
            }
            set
            {
                nota_privada = value;
                RaisePropertyChanged("Nota_privada");
            }
        }

        /// <summary>
        /// Amounts are strings, so "10.50" and "10,50" are both accepted as given. Parsing and
        /// rounding are left to whoever reads the value, and the decimal separator that reader
        /// expects decides which form parses.
        /// </summary>
        public string Total_discounts_tax_excl
        {
            get
            {
                return total_discounts_tax_excl;
            }
            set
            {
                total_discounts_tax_excl = value;
                RaisePropertyChanged("Total_discounts_tax_excl");
            }
        }

        public string Total_discounts_tax_incl
        {
            get
            {
                return total_discounts_tax_incl;
            }
            set
            {
                total_discounts_tax_incl = value;
                RaisePropertyChanged("Total_discounts_tax_incl");
            }
        }

        /// <summary>
        /// Not computed from the product, shipping and discount totals. For example, raising
        /// Total_products_tax_excl leaves this value unchanged.
        /// </summary>
        public string Total_paid_tax_excl
        {
            get
            {
                return total_paid_tax_excl;
            }
            set
            {
                total_paid_tax_excl = value;
                RaisePropertyChanged("Total_paid_tax_excl");
            }
        }

        public string Total_paid_tax_incl
        {
            get
            {
                return total_paid_tax_incl;
            }
            set
            {
                total_paid_tax_incl = value;
                RaisePropertyChanged("Total_paid_tax_incl");
            }
        }

        public string Total_products_tax_excl
        {
            get
            {
                return total_products_tax_excl;
            }
            set
            {
                total_products_tax_excl = value;
                RaisePropertyChanged("Total_products_tax_excl");
            }
        }

        public string Total_products_tax_incl
        {
            get
            {
                return total_products_tax_incl;
            }
            set
            {
                total_products_tax_incl = value;
                RaisePropertyChanged("Total_products_tax_incl");
            }
        }

        public string Total_shipping_tax_excl
        {
            get
            {
                return total_shipping_tax_excl;
            }
            set
            {
                total_shipping_tax_excl = value;
                RaisePropertyChanged("Total_shipping_tax_excl");
            }
        }

        public string Total_shipping_tax_incl
        {
            get
            {
                return total_shipping_tax_incl;
            }
            set
            {
                total_shipping_tax_incl = value;
                RaisePropertyChanged("Total_shipping_tax_incl");
            }
        }

        /// <summary>
        /// Set independently of Total_paid_tax_incl, and no rule here ties the two together.
        /// </summary>
        public string Total_paid_real
        {
            get
            {
                return total_paid_real;
            }
            set
            {
                total_paid_real = value;
                RaisePropertyChanged("Total_paid_real");
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        /// <summary>
        /// Stored beside Id_shop without any check that the shop belongs to this group.
        /// </summary>
        public string Id_shop_group
        {
            get
            {
                return id_shop_group;
            }
            set
            {
                id_shop_group = value;
                RaisePropertyChanged("Id_shop_group");
            }
        }

        public string Budget_state
        {
            get
            {
                return budget_state;
            }
            set
            {
                budget_state = value;
                RaisePropertyChanged("Budget_state");
            }
        }
        #endregion
        /// <summary>
        /// Subscribers receive this object as sender and the changed property's name. While no
        /// handler is attached, the field stays null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every notifying setter calls this with an explicit name. Those strings must match the
        /// property names exactly, because listeners compare them, so renaming a property means
        /// editing its literal too.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
