using System.Windows.Forms;

namespace BSUNAT_V1
{
    /// <summary>
    /// Shows one message of the mailbox: its code, subject and date, and its text, which is HTML.
    /// </summary>
    public partial class frmMensajeDetalle : Form
    {
        public frmMensajeDetalle(string codigo, string asunto, string fecha, string mensaje)
        {
            InitializeComponent();
            lblCodigo.Text = "Código: " + codigo;
            lblAsunto.Text = "Asunto: " + asunto;
            lblFecha.Text = "Fecha: " + fecha;
            wbrMensaje.DocumentText = mensaje;
        }
    }
}
