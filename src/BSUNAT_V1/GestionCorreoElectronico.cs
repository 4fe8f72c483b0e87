/*
 * Lets the user list, add and remove the alert e-mail addresses kept by clsDireccionElectronica.
 * The grid is filled on construction and refilled from the database after every add or delete, so
 * it mirrors the table instead of being edited in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BSUNAT_V1
{
    /// <summary>
    /// "Destinatarios de la Notificación": the addresses that receive the alerts by e-mail.
    /// </summary>
    public partial class GestionCorreoElectronico : Form
    {
        clsDireccionElectronica cs_cmDireccionElectronica = new clsDireccionElectronica();

        public GestionCorreoElectronico()
        {
            InitializeComponent();
            cs_pxListar();
        }

        private void cs_pxListar()
        {
            // Clearing first keeps each refill from appending the same rows twice.
            dgvCorreos.Rows.Clear();
            foreach (List<string> lsRow in cs_cmDireccionElectronica.cs_fxSeleccionarTodoCorreoElectronico())
            {
                // Cell 0 takes the Id and cell 1 the address, in the order of the SELECT;
                // btnEliminar_Click reads the Id back from cell 0.
                dgvCorreos.Rows.Add(lsRow[0], lsRow[1]);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Trimming makes input of only spaces count as empty.
            if (txtCorreo.Text.Trim() == "")
            {
                MessageBox.Show("El campo CORREO no debe estar Vacio");
                txtCorreo.Focus();
                return;
            }
            cs_cmDireccionElectronica.cs_pxInsertarCorreoElectronico(txtCorreo.Text.Trim());
            txtCorreo.Clear();
            cs_pxListar();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvCorreos.CurrentRow == null)
            {
                return;
            }
            cs_cmDireccionElectronica.cs_pxEliminarCorreoElectronico(dgvCorreos.CurrentRow.Cells[0].Value.ToString());
            cs_pxListar();
        }
    }
}
