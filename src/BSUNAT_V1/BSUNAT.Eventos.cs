/*
 * Handles the alert window's events and builds its controls. On load it checks for an internet
 * connection once. If that succeeds, it fills in the saved user and key when the typed RUC matches
 * the stored one. A daily timer then calls cs_pxIniciar. Message details open by navigating
 * cs_cmWbrSunat to a detail URL built from a message code. That code comes either from a grid
 * double-click or from the tray balloon, whose title and Tag are set by SetBalloonTip and read
 * back by the click handlers. Mail is sent through EnvioCorreoElectronico using SMTP settings held
 * in form fields, and the remaining handlers recolor buttons on mouse events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace BSUNAT_V1
{
    public partial class BSUNAT : Form
    {
        /// <summary>
        /// Only opening the stream matters; nothing is read from it. Any exception, such as DNS
        /// failure, timeout or HTTP error, counts as no connection. The request runs on the calling
        /// thread, which is the UI thread during Load.
        /// </summary>
        private static bool cs_fxExisteConexionInternet
        {
            get
            {
                try
                {
                    // Both the client and the opened response stream are disposed when the block
                    // exits, including after the early return inside it.
                    using (var client = new WebClient())
                    using (var stream = client.OpenRead("http://www.google.com.pe"))
                    {
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        #region EVENTOS

        /// <summary>
        /// Cells[1] is the "Código" column. Moving that column in the designer would put the wrong
        /// value into the detail request. The code replaces the JJJ placeholder in the query
        /// string.
        /// </summary>
        private void dgvMensajeria_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no current row, and a row without a code has no message to open.
            if (this.dgvMensajeria.CurrentRow == null || this.dgvMensajeria.CurrentRow.Cells[1].Value == null)
            {
                return;
            }
            //Carga el Formulario para ver los detalles del que fue clickeado
            string urlDetalle = @"https://ww1.sunat.gob.pe/ol-ti-itvisornoti/visor/obtenerDetalleNotiMen?codigoMensaje=JJJ&tipoMsj=1&_=1463919982919".Replace("JJJ", this.dgvMensajeria.CurrentRow.Cells[1].Value.ToString());
            // The flag is set before Navigate, so it already holds when this navigation's events
            // are raised.
            this.Mostrar_Formulario_Detalle_Mensaje = true;
            // The detail page loads in the embedded browser; nothing here waits for the navigation
            // to finish.
            this.cs_cmWbrSunat.Navigate(new System.Uri(urlDetalle));

            // The clicked row is repainted white on black, replacing whatever colors it had
            // before.
            dgvMensajeria.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            dgvMensajeria.CurrentRow.DefaultCellStyle.ForeColor = Color.Black;
        }

        private void tmrMensajeBuscar_Tick(object sender, EventArgs e)
        {
            // Each daily tick runs the same search routine, on the UI thread, because this is a
            // Windows Forms timer.
            cs_pxIniciar();
        }

        private void BSUNAT_Load(object sender, EventArgs e)
        {
            // The interval is 86,400,000 ms, which is 24 hours. Enabling the timer does not run a
            // search now; the first cs_pxIniciar call comes a day after load.
            tmrMensajeBuscar.Enabled = true;                                                                      //inicia el timer para buscar los mensajes
            // The form starts idle: the "Nada que Mostrar" label is hidden, the 1.5-second
            // tmrSUNAT is stopped and any browser navigation is halted.
            lblMensajeCarga.Visible = false;
            tmrSUNAT.Enabled = false;
            this.cs_cmWbrSunat.Stop();


            // Connectivity is checked only once, here. Saved credentials are filled in only when
            // the probe succeeds.
            hayInternet = cs_fxExisteConexionInternet;                                                              //evalua si existe conexin de internet
            // hayInternet keeps the result of the check as a field after Load returns.
            if (!hayInternet)
            {
                MessageBox.Show(@"No hay conexión a Internet", "ALCON", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A new entity is built on each load; its RUC, user and key properties supply the
                // values compared below.
                cs_cmContribuyente = new clsEntidadContribuyente();
                // Stored user and key are shown only when the typed RUC equals the stored one.
                // Otherwise both boxes are cleared so they never hold credentials for a different
                // RUC.
                if (txtRuc.Text == cs_cmContribuyente.cs_prRUC)
                {
                    txtUsuario.Text = cs_cmContribuyente.cs_prUSUARIO;
                    txtClave.Text = cs_cmContribuyente.cs_prCLAVE;
                }
                else
                {
                    txtUsuario.Clear();
                    txtClave.Clear();
                }
            }
        }

        private void txtRuc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace pass. Pasted text is not filtered by KeyPress.
            // MaxLength caps the RUC at 11 characters.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        #region Botón Salir

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // btnSalir is also the form's CancelButton, so pressing Escape reaches this handler
            // too and closes the form.
            Close();
        }

        #endregion;

        /// <summary>
        /// This only sets the balloon's properties and does not show it. The title also selects the
        /// action in casoMensaje, and Tag carries the message code read back on click.
        /// </summary>
        private void SetBalloonTip(string title, string asunto, string codigo)
        {
            // This replaces the tray icon loaded from resources in InitializeComponent with the
            // system information icon.
            this.ntMensajeEmergente.Icon = SystemIcons.Information;
            this.ntMensajeEmergente.BalloonTipTitle = title;
            this.ntMensajeEmergente.BalloonTipText = asunto;
            this.ntMensajeEmergente.BalloonTipIcon = ToolTipIcon.Info;
            this.ntMensajeEmergente.Tag = codigo;
        }
        
        /// <summary>
        /// The match is exact and case-sensitive. "Mensaje" opens one message's detail, "Mensajes"
        /// brings up the form, and any other title only shows a notice.
        /// </summary>
        private void casoMensaje(string TipoDeCaso, string codigoM)
        {
            if (TipoDeCaso == "Mensaje") //si el primero es Mensaje -> el titulo del globo
            {
                // This uses the same URL, placeholder and flag-then-Navigate order as the grid
                // double-click, with the code taken from the balloon's Tag.
                string urlDetalle = @"https://ww1.sunat.gob.pe/ol-ti-itvisornoti/visor/obtenerDetalleNotiMen?codigoMensaje=JJJ&tipoMsj=1&_=1463919982919".Replace("JJJ", codigoM);
                this.Mostrar_Formulario_Detalle_Mensaje = true;
                this.cs_cmWbrSunat.Navigate(new System.Uri(urlDetalle));
            }
            else if (TipoDeCaso == "Mensajes")
            {
                // This shows the form again if it was hidden; no navigation happens in this case.
                base.Show();
            }
            else
            {
                MessageBox.Show(@"No Sucede Nada");
            }
        }

        /// <summary>
        /// If no balloon has been set, Tag is null and ToString throws. The catch then reports that
        /// there are no pending messages. The same happens in the BalloonTipClicked handler.
        /// </summary>
        private void ntMensajeEmergente_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                //es un mensaje
                casoMensaje(ntMensajeEmergente.BalloonTipTitle, ntMensajeEmergente.Tag.ToString());
            }
            catch (Exception)
            {
                // Any exception thrown inside casoMensaje, not only a null Tag, also ends here
                // with the same notice.
                MessageBox.Show("No tiene Mensajes Pendientes por revisar");
            }
        }

        private void ntMensajeEmergente_BalloonTipClicked(object sender, EventArgs e)
        {
            try
            {
                //es un mensaje
                casoMensaje(ntMensajeEmergente.BalloonTipTitle, ntMensajeEmergente.Tag.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("No tiene Mensajes Pendientes por revisar");
            }
        }
        #region MouseUp y MouseDown
        
        #region Botón Iniciar Sesión
        /// <summary>
        /// Each button has four handlers that form a small cycle. Hovering (MouseMove) gives
        /// DodgerBlue, pressing gives Blue, and releasing or leaving returns to white on black.
        /// After a release, the pointer's next move brings back the hover color.
        /// </summary>
        private void btnInciarUp(object sender, MouseEventArgs e)
        {
            btnInciar.BackColor = Color.White;
            btnInciar.ForeColor = Color.Black;
        }

        private void btnInciarDown(object sender, MouseEventArgs e)
        {
            btnInciar.BackColor = Color.Blue;
            btnInciar.ForeColor = Color.White;
        }

        private void btnInciarMove(object sender, MouseEventArgs e)
        {
            btnInciar.BackColor = Color.DodgerBlue;
            btnInciar.ForeColor = Color.White;
        }

        private void btnInciarLeave(object sender, EventArgs e)
        {
            btnInciar.BackColor = Color.White;
            btnInciar.ForeColor = Color.Black;
        }


        #endregion;

        #region Botón Salir
        private void btnSalirUp(object sender, MouseEventArgs e)
        {
            btnSalir.BackColor = Color.White;
            btnSalir.ForeColor = Color.Black;
        }

        private void btnSalirDown(object sender, MouseEventArgs e)
        {
            btnSalir.BackColor = Color.Blue;
            btnSalir.ForeColor = Color.White;
        }

        private void btnSalirMove(object sender, MouseEventArgs e)
        {
            btnSalir.BackColor = Color.DodgerBlue;
            btnSalir.ForeColor = Color.White;
        }

        private void btnSalirLeave(object sender, EventArgs e)
        {
            btnSalir.BackColor = Color.White;
            btnSalir.ForeColor = Color.Black;
        }
        #endregion;

        #region Botón Correo
        private void btnRegistroCorreoUp(object sender, MouseEventArgs e)
        {
            btnRegistroCorreo.BackColor = Color.White;
            btnRegistroCorreo.ForeColor = Color.Black;
        }

        private void btnRegistroCorreoDown(object sender, MouseEventArgs e)
        {
            btnRegistroCorreo.BackColor = Color.Blue;
            btnRegistroCorreo.ForeColor = Color.White;
        }

        private void btnRegistroCorreoMove(object sender, MouseEventArgs e)
        {
            btnRegistroCorreo.BackColor = Color.DodgerBlue;
            btnRegistroCorreo.ForeColor = Color.White;
        }

        private void btnRegistroCorreoLeave(object sender, EventArgs e)
        {
            btnRegistroCorreo.BackColor = Color.White;
            btnRegistroCorreo.ForeColor = Color.Black;
        }
        #endregion;
        #endregion;

        /// <summary>
        /// Server, port, sender and SMTP credentials come from the form's fields. SSL is always on.
        /// The body is HTML, and Mensaje is inserted into it unchanged.
        /// </summary>
        private void EnvioCorreoElectronico(string DEDestinatario, string AsuntoMensaje, string Mensaje)
        {
            //Corre el Servicio de Correo Electrónico al Destinatario especificado

            try
            {
                // The HTML body is built in three parts: a heading, the message, then a signature
                // heading.
                string SourceBase = "";

                using (System.Net.Mail.MailMessage EmailMensaje = new System.Net.Mail.MailMessage())
                using (System.Net.Mail.SmtpClient SMTP_Client = new System.Net.Mail.SmtpClient(ECliente))
                {
                    // ECliente, REmail, ENombre, EPuerto, EUsuario and EPassword are form fields;
                    // a blank or malformed REmail throws here and lands in the catch.
                    EmailMensaje.From = new System.Net.Mail.MailAddress(REmail, ENombre, System.Text.Encoding.UTF8);
                    EmailMensaje.Subject = AsuntoMensaje;
                    SourceBase += "<h1>Estimado cliente usted tiene un mensaje nuevo de SUNAT: </h1><br>";
                    SourceBase += Mensaje + "<br><br>";
                    SourceBase += "<h3>Servicio de Alerta Contribuyente - ALCON </h3><br>";
                    EmailMensaje.Body = SourceBase;
                    EmailMensaje.BodyEncoding = System.Text.Encoding.UTF8;
                    EmailMensaje.IsBodyHtml = true;
                    // A malformed recipient address throws before any connection is made.
                    EmailMensaje.To.Add(DEDestinatario);
                    // A non-numeric port throws here and ends in the catch below.
                    SMTP_Client.Port = Convert.ToInt32(EPuerto);
                    SMTP_Client.Credentials = new System.Net.NetworkCredential(EUsuario, EPassword);
                    SMTP_Client.EnableSsl = true;
                    // Send is synchronous, so the UI thread waits for the server; the using blocks
                    // then dispose both the message and the client.
                    SMTP_Client.Send(EmailMensaje);
                }
            }
            catch (Exception)
            {
                // Every failure shows this one message, whether it comes from the address, the
                // port, the credentials or the server.
                MessageBox.Show("No se pudo enviar el correo, Se alcanzo el Limte Permitido");
            }
        }

        private void btnRegistroCorreo_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this form is blocked until the recipient form closes.
            GestionCorreoElectronico FormularioDestino = new GestionCorreoElectronico();
            FormularioDestino.ShowDialog();
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the key box acts as a click on the login button and runs its Click handler.
            if (e.KeyCode == Keys.Enter)
            {
                btnInciar.PerformClick();
            }
        }

        #endregion;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the two timers, the tooltip and the tray icon created in
            // InitializeComponent, so disposing it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BSUNAT));
            this.tmrSUNAT = new System.Windows.Forms.Timer(this.components);
            this.lblRuc = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblClave = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.txtRuc = new System.Windows.Forms.TextBox();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.dgvMensajeria = new System.Windows.Forms.DataGridView();
            this.clm_orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cln_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_Asunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrMensajeBuscar = new System.Windows.Forms.Timer(this.components);
            this.lblMensajeCarga = new System.Windows.Forms.Label();
            this.tltDescripcion = new System.Windows.Forms.ToolTip(this.components);
            this.pbCargando = new System.Windows.Forms.PictureBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnInciar = new System.Windows.Forms.Button();
            this.ntMensajeEmergente = new System.Windows.Forms.NotifyIcon(this.components);
            this.lblEstado = new System.Windows.Forms.Label();
            this.btnRegistroCorreo = new System.Windows.Forms.Button();
            this.pbLogoFennodor = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMensajeria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoFennodor)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrSUNAT
            // 
            this.tmrSUNAT.Interval = 1500;
            this.tmrSUNAT.Tick += new System.EventHandler(this.tmrSUNAT_Tick);
            // 
            // lblRuc
            // 
            this.lblRuc.AutoSize = true;
            this.lblRuc.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuc.Location = new System.Drawing.Point(261, 16);
            this.lblRuc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRuc.Name = "lblRuc";
            this.lblRuc.Size = new System.Drawing.Size(54, 27);
            this.lblRuc.TabIndex = 0;
            this.lblRuc.Text = "RUC";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(261, 48);
            this.lblUsuario.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(106, 27);
            this.lblUsuario.TabIndex = 2;
            this.lblUsuario.Text = "USUARIO";
            // 
            // lblClave
            // 
            this.lblClave.AutoSize = true;
            this.lblClave.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClave.Location = new System.Drawing.Point(261, 80);
            this.lblClave.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(78, 27);
            this.lblClave.TabIndex = 4;
            this.lblClave.Text = "CLAVE";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(372, 81);
            this.txtClave.Margin = new System.Windows.Forms.Padding(4);
            this.txtClave.MaxLength = 12;
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(232, 22);
            this.txtClave.TabIndex = 5;
            this.tltDescripcion.SetToolTip(this.txtClave, "Contraseña del Contribuyente");
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // txtRuc
            // 
            this.txtRuc.BackColor = System.Drawing.Color.White;
            this.txtRuc.Location = new System.Drawing.Point(372, 17);
            this.txtRuc.Margin = new System.Windows.Forms.Padding(4);
            this.txtRuc.MaxLength = 11;
            this.txtRuc.Name = "txtRuc";
            this.txtRuc.Size = new System.Drawing.Size(232, 22);
            this.txtRuc.TabIndex = 1;
            this.tltDescripcion.SetToolTip(this.txtRuc, "RUC del Contribuyente");
            this.txtRuc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRuc_KeyPress);
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(372, 49);
            this.txtUsuario.Margin = new System.Windows.Forms.Padding(4);
            this.txtUsuario.MaxLength = 20;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(232, 22);
            this.txtUsuario.TabIndex = 3;
            this.tltDescripcion.SetToolTip(this.txtUsuario, "Usuario del Contribuyente");
            // 
            // dgvMensajeria
            // 
            this.dgvMensajeria.AllowUserToAddRows = false;
            this.dgvMensajeria.AllowUserToDeleteRows = false;
            this.dgvMensajeria.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvMensajeria.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvMensajeria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMensajeria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_orden,
            this.cln_Id,
            this.clm_Fecha,
            this.clm_Asunto});
            this.dgvMensajeria.EnableHeadersVisualStyles = false;
            this.dgvMensajeria.Location = new System.Drawing.Point(16, 118);
            this.dgvMensajeria.Margin = new System.Windows.Forms.Padding(4);
            this.dgvMensajeria.Name = "dgvMensajeria";
            this.dgvMensajeria.ReadOnly = true;
            this.dgvMensajeria.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvMensajeria.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMensajeria.Size = new System.Drawing.Size(1128, 537);
            this.dgvMensajeria.TabIndex = 7;
            this.dgvMensajeria.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMensajeria_CellDoubleClick);
            // 
            // clm_orden
            // 
            this.clm_orden.HeaderText = "Nº orden";
            this.clm_orden.Name = "clm_orden";
            this.clm_orden.ReadOnly = true;
            this.clm_orden.Width = 80;
            // 
            // cln_Id
            // 
            this.cln_Id.HeaderText = "Código";
            this.cln_Id.Name = "cln_Id";
            this.cln_Id.ReadOnly = true;
            this.cln_Id.Width = 80;
            // 
            // clm_Fecha
            // 
            this.clm_Fecha.HeaderText = "Fecha";
            this.clm_Fecha.Name = "clm_Fecha";
            this.clm_Fecha.ReadOnly = true;
            this.clm_Fecha.Width = 120;
            // 
            // clm_Asunto
            // 
            this.clm_Asunto.HeaderText = "Asunto";
            this.clm_Asunto.Name = "clm_Asunto";
            this.clm_Asunto.ReadOnly = true;
            this.clm_Asunto.Width = 550;
            // 
            // tmrMensajeBuscar
            // 
            this.tmrMensajeBuscar.Interval = 86400000;
            this.tmrMensajeBuscar.Tick += new System.EventHandler(this.tmrMensajeBuscar_Tick);
            // 
            // lblMensajeCarga
            // 
            this.lblMensajeCarga.AutoSize = true;
            this.lblMensajeCarga.BackColor = System.Drawing.Color.Silver;
            this.lblMensajeCarga.Font = new System.Drawing.Font("Palatino Linotype", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeCarga.Location = new System.Drawing.Point(383, 431);
            this.lblMensajeCarga.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMensajeCarga.Name = "lblMensajeCarga";
            this.lblMensajeCarga.Size = new System.Drawing.Size(208, 32);
            this.lblMensajeCarga.TabIndex = 9;
            this.lblMensajeCarga.Text = "Nada que Mostrar";
            // 
            // tltDescripcion
            // 
            this.tltDescripcion.BackColor = System.Drawing.Color.Red;
            this.tltDescripcion.ForeColor = System.Drawing.Color.White;
            // 
            // pbCargando
            // 
            this.pbCargando.Image = global::BSUNAT_V1.Properties.Resources.Sell_50;
            this.pbCargando.Location = new System.Drawing.Point(1056, 16);
            this.pbCargando.Margin = new System.Windows.Forms.Padding(4);
            this.pbCargando.Name = "pbCargando";
            this.pbCargando.Size = new System.Drawing.Size(50, 50);
            this.pbCargando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCargando.TabIndex = 11;
            this.pbCargando.TabStop = false;
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::BSUNAT_V1.Properties.Resources.HalconLogo;
            this.pbLogo.Location = new System.Drawing.Point(16, 15);
            this.pbLogo.Margin = new System.Windows.Forms.Padding(4);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(232, 91);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 10;
            this.pbLogo.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.BackColor = System.Drawing.Color.White;
            this.btnSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalir.Location = new System.Drawing.Point(925, 5);
            this.btnSalir.Margin = new System.Windows.Forms.Padding(4);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(89, 100);
            this.btnSalir.TabIndex = 8;
            this.btnSalir.Tag = "";
            this.btnSalir.Text = "Cerrar";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tltDescripcion.SetToolTip(this.btnSalir, "Cerrar Formulario");
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            this.btnSalir.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSalirDown);
            this.btnSalir.MouseLeave += new System.EventHandler(this.btnSalirLeave);
            this.btnSalir.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnSalirMove);
            this.btnSalir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSalirUp);
            // 
            // btnInciar
            // 
            this.btnInciar.BackColor = System.Drawing.Color.White;
            this.btnInciar.FlatAppearance.BorderSize = 0;
            this.btnInciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInciar.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInciar.Image = ((System.Drawing.Image)(resources.GetObject("btnInciar.Image")));
            this.btnInciar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInciar.Location = new System.Drawing.Point(645, 5);
            this.btnInciar.Margin = new System.Windows.Forms.Padding(4);
            this.btnInciar.Name = "btnInciar";
            this.btnInciar.Size = new System.Drawing.Size(117, 98);
            this.btnInciar.TabIndex = 6;
            this.btnInciar.Tag = "";
            this.btnInciar.Text = "Iniciar Sesión";
            this.btnInciar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tltDescripcion.SetToolTip(this.btnInciar, "Iniciar Sesión");
            this.btnInciar.UseVisualStyleBackColor = false;
            this.btnInciar.Click += new System.EventHandler(this.btnInciar_Click);
            this.btnInciar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInciarDown);
            this.btnInciar.MouseLeave += new System.EventHandler(this.btnInciarLeave);
            this.btnInciar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnInciarMove);
            this.btnInciar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInciarUp);
            // 
            // ntMensajeEmergente
            // 
            this.ntMensajeEmergente.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ntMensajeEmergente.Icon = ((System.Drawing.Icon)(resources.GetObject("ntMensajeEmergente.Icon")));
            this.ntMensajeEmergente.Visible = true;
            this.ntMensajeEmergente.BalloonTipClicked += new System.EventHandler(this.ntMensajeEmergente_BalloonTipClicked);
            this.ntMensajeEmergente.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ntMensajeEmergente_MouseClick);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.Location = new System.Drawing.Point(1041, 80);
            this.lblEstado.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(94, 27);
            this.lblEstado.TabIndex = 12;
            this.lblEstado.Text = "ESTADO";
            // 
            // btnRegistroCorreo
            // 
            this.btnRegistroCorreo.FlatAppearance.BorderSize = 0;
            this.btnRegistroCorreo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegistroCorreo.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegistroCorreo.Image = global::BSUNAT_V1.Properties.Resources.CorreosElectronicos;
            this.btnRegistroCorreo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRegistroCorreo.Location = new System.Drawing.Point(791, 5);
            this.btnRegistroCorreo.Margin = new System.Windows.Forms.Padding(4);
            this.btnRegistroCorreo.Name = "btnRegistroCorreo";
            this.btnRegistroCorreo.Size = new System.Drawing.Size(107, 100);
            this.btnRegistroCorreo.TabIndex = 13;
            this.btnRegistroCorreo.Text = "Correo Electrónico";
            this.btnRegistroCorreo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tltDescripcion.SetToolTip(this.btnRegistroCorreo, "Destinatarios de la Notificación");
            this.btnRegistroCorreo.UseVisualStyleBackColor = true;
            this.btnRegistroCorreo.Click += new System.EventHandler(this.btnRegistroCorreo_Click);
            this.btnRegistroCorreo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRegistroCorreoDown);
            this.btnRegistroCorreo.MouseLeave += new System.EventHandler(this.btnRegistroCorreoLeave);
            this.btnRegistroCorreo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnRegistroCorreoMove);
            this.btnRegistroCorreo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRegistroCorreoUp);
            // 
            // pbLogoFennodor
            // 
            this.pbLogoFennodor.Image = global::BSUNAT_V1.Properties.Resources.norrifen_verde_y_azul;
            this.pbLogoFennodor.Location = new System.Drawing.Point(299, 677);
            this.pbLogoFennodor.Margin = new System.Windows.Forms.Padding(4);
            this.pbLogoFennodor.Name = "pbLogoFennodor";
            this.pbLogoFennodor.Size = new System.Drawing.Size(451, 62);
            this.pbLogoFennodor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoFennodor.TabIndex = 14;
            this.pbLogoFennodor.TabStop = false;
            // 
            // BSUNAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new System.Drawing.Size(1160, 753);
            this.Controls.Add(this.pbLogoFennodor);
            this.Controls.Add(this.btnRegistroCorreo);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.pbCargando);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lblMensajeCarga);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.dgvMensajeria);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.txtRuc);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.btnInciar);
            this.Controls.Add(this.lblClave);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblRuc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BSUNAT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALERTA CONTRIBUYENTE - NORRIFEN S.A.C";
            this.Load += new System.EventHandler(this.BSUNAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMensajeria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoFennodor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ticks every 1500 ms once enabled; Load disables it, and its Tick handler is attached in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer tmrSUNAT;
        private System.Windows.Forms.Label lblRuc;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.TextBox txtRuc;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.DataGridView dgvMensajeria;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_orden;
        private System.Windows.Forms.DataGridViewTextBoxColumn cln_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Asunto;
        /// <summary>
        /// Its Tick handler, tmrMensajeBuscar_Tick, runs the periodic search.
        /// </summary>
        private System.Windows.Forms.Timer tmrMensajeBuscar;
        private System.Windows.Forms.Label lblMensajeCarga;
        private System.Windows.Forms.ToolTip tltDescripcion;
        private System.Windows.Forms.PictureBox pbCargando;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Button btnInciar;
        /// <summary>
        /// The designer sets it visible, so the tray icon appears as soon as the form is created;
        /// both its click events lead to casoMensaje.
        /// </summary>
        private System.Windows.Forms.NotifyIcon ntMensajeEmergente;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Button btnRegistroCorreo;
        private System.Windows.Forms.PictureBox pbLogoFennodor;
    }
}
