/*
 * Watches a taxpayer's SUNAT online mailbox through a hidden WebBrowser, lists the messages in a
 * grid and sends alerts for each of today's messages not yet recorded. btnInciar_Click checks the
 * RUC and fields, saves the credentials and calls cs_pxIniciar, which loads the menu page;
 * wbrSunat_DocumentCompleted fills and submits the login form and starts tmrSUNAT. Each tick acts
 * only on a fully loaded page and moves one step through a cycle: open the list, highlight today's
 * rows, open the first unnotified message, then email, send and record it and return to the list.
 * When no unnotified message of today remains, the timer stops, a balloon tip may show and the
 * browser goes back to the menu. Mostrar_Formulario_Detalle_Mensaje decides whether a loaded
 * detail page opens in a dialog or is captured for the alerts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Net.Mail;
using System.Data.SQLite;
using System.Drawing.Drawing2D;


namespace BSUNAT_V1
{
    public partial class BSUNAT : Form
    {
        #region CONSTANTES Y VARIABLES USADAS

        /// <summary>
        /// Hidden browser that holds the SUNAT session; every page read by the handler and the
        /// timer comes from this one instance.
        /// </summary>
        WebBrowser cs_cmWbrSunat;

        /// <summary>
        /// Day text in dd/MM/yyyy, compared with StartsWith against each publication date, so a
        /// message counts as today's only when its date text begins with this exact day string.
        /// </summary>
        string fechaHoy = DateTime.Now.ToString("dd/MM/yyyy");
        /// <summary>
        /// Recounted from zero on each list read; its value picks the balloon text: none, one named
        /// subject, or a total.
        /// </summary>
        int contador_mensajes_nuevos = 0;
        /// <summary>
        /// Incremented once for each login rejection that a tick detects.
        /// </summary>
        int numero_intentos_fallidos = 0;

        //Clases    
        msTw textMessage;
        /// <summary>
        /// Holds the RUC, user and password typed into the login form; btnInciar_Click sets them
        /// from the text boxes before the browser is restarted.
        /// </summary>
        clsEntidadContribuyente cs_cmContribuyente;
        /// <summary>
        /// Carries the code, date, subject and HTML text of the message being alerted; a non-null
        /// mensaje tells the tick that the detail page has been captured, and a fresh instance
        /// replaces it after each alert.
        /// </summary>
        clsMensajeSUNAT objMensajeSUNAT;
        /// <summary>
        /// Created at the first list read; it records the codes already alerted, so later cycles
        /// skip those messages.
        /// </summary>
        clsNotificación notificacion;

        /// <summary>
        /// Incremented on each tick and set back to 0 on each start of the browser.
        /// </summary>
        long cs_cmContador_Para_Determinar_el_Caso_de_Accion_del_TIMERSUNAT;  //Contador preguntas a sunat
        /// <summary>
        /// When true, a loaded detail page is shown in frmMensajeDetalle; when false, its text is
        /// stored for the alerts. It is reset to false after every page load.
        /// </summary>
        bool Mostrar_Formulario_Detalle_Mensaje;                                //Mensaje texto

        //VERIFICAR CONECTIVIDAD A INERNET
        bool hayInternet;

        //CORREO
        string REmail = "alertas.contribuyente@mail.example";
        string ENombre = "Alerta Contribuyente";
        string ECliente = "smtp.gmail.com";
        string EPuerto = "25";
        string EUsuario = "alertas.contribuyente@mail.example";
        string EPassword = "<SMTP_PASSWORD>";

        //RUTA ESCRITORIO DEL POCESO DE DESCARGAS
        public static string ruta;
        public static string tramatotal;

        private string CorreoCorporativoAjeno;
        #endregion


        #region CONSTRUCTOR
        /// <summary>
        /// Navigation starts inside cs_pxIniciar before the RUC box is filled, so the login page
        /// begins loading as soon as the form is built.
        /// </summary>
        public BSUNAT(string RUC)
        {
            InitializeComponent();
            cs_pxIniciar();
            txtRuc.Text = RUC;
            txtRuc.Enabled = true;
        }




        /// <summary>
        /// Resets the per-session state and restarts the hidden browser at the SUNAT menu page.
        /// btnInciar_Click calls it only after it saves the credentials, because the login form is
        /// filled from cs_cmContribuyente when this page loads.
        /// </summary>
        private void cs_pxIniciar()
        {
            Mostrar_Formulario_Detalle_Mensaje = false;
            objMensajeSUNAT = new clsMensajeSUNAT();
            fechaHoy = DateTime.Now.ToString("dd/MM/yyyy");

            // The browser is never added to a form, so it runs hidden. Each call to cs_pxIniciar
            // disposes the previous one, replaces it and starts navigation again.
            if (cs_cmWbrSunat != null)
            {
                cs_cmWbrSunat.Dispose();
            }
            cs_cmWbrSunat = new WebBrowser();

            cs_cmContador_Para_Determinar_el_Caso_de_Accion_del_TIMERSUNAT = 0;



            cs_cmWbrSunat.Navigate("https://e-menu.sunat.gob.pe/cl-ti-itmenu/MenuInternet.htm?pestana=*&agrupacion=*");
            // The handler is attached after Navigate; the load completes later on the UI message
            // loop, so the first DocumentCompleted still reaches it.
            cs_cmWbrSunat.DocumentCompleted += wbrSunat_DocumentCompleted;

        }


        #endregion

        #region INICIO EVENTOS DE SUNAT

        /// <summary>
        /// Runs on every page load: a login page is filled and submitted, and a detail page is
        /// either shown or captured depending on the flag. Only the login branch starts the timer,
        /// which then takes over reading the mailbox.
        /// </summary>
        private void wbrSunat_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                //BOTON INICAR
                if (cs_cmWbrSunat.DocumentText.Contains("txtContrasena") &&
                   !Mostrar_Formulario_Detalle_Mensaje)
                {
                    // The RUC login tab is selected first, since the fields below are found by id
                    // on that form.
                    cs_cmWbrSunat.Document.GetElementById("btnPorRuc").InvokeMember("click");
                    cs_cmWbrSunat.Document.GetElementById("txtRuc").InnerText = cs_cmContribuyente.cs_prRUC;
                    cs_cmWbrSunat.Document.GetElementById("txtusuario").InnerText = cs_cmContribuyente.cs_prUSUARIO;
                    cs_cmWbrSunat.Document.GetElementById("txtContrasena").InnerText = cs_cmContribuyente.cs_prCLAVE;


                    // Submits the login; any rejection shows in spanMensajeError on a later page,
                    // which the tick checks.
                    cs_cmWbrSunat.Document.GetElementById("btnAceptar").InvokeMember("click");


                    string log = cs_cmWbrSunat.Document.GetElementById("spanMensajeError").InnerText;

                    // Polls once per second; each tick returns until the page in the browser has
                    // finished loading.
                    tmrSUNAT.Enabled = true; //TIEMPO QUE TARDARÁ EN SACAR BANDEJA DE MENSAJE
                    tmrSUNAT.Interval = 1000; //INICIAR Y RECARGAR BANDEJA DE SUNAT
                }





                //MENSAJE
                if (cs_cmWbrSunat.Url.AbsoluteUri.Contains("obtenerDetalleNotiMen") &&
                    Mostrar_Formulario_Detalle_Mensaje)
                {
                    //Javascript para poder leer el mensaje en formato Texto
                    JavaScriptSerializer jss = new JavaScriptSerializer();

                    //Variable con el mensaje Texto que aparece en la página web
                    var dato = jss.Deserialize<dynamic>(cs_cmWbrSunat.DocumentText);

                    //El mensaje sale sin formato y no respeta la variacion de tamaños desde el DOOUMENTTEXT. 
                    //Para ello, le añado este estilo que trabajará como un HTML puro.
                    string dato_Str = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/> <style type=\"text/css\"> *{ font-family: Microsoft Sans Serif; font-size: 8.25pt; }body{border:1px solid;}</style></head><body>xcontenidox</body></html>";

                    // The detail response is JSON, and its msjMensaje field is placed into the
                    // HTML template so the dialog shows it with a set font and border.
                    dato_Str = dato_Str.Replace("xcontenidox", dato["msjMensaje"]);



                    // The current grid row gives the code (column 1), subject (column 3) and date
                    // (column 2) for the dialog.
                    Form detalle = new frmMensajeDetalle(dgvMensajeria.CurrentRow.Cells[1].Value.ToString(),
                                              dgvMensajeria.CurrentRow.Cells[3].Value.ToString(),
                                              dgvMensajeria.CurrentRow.Cells[2].Value.ToString(),dato_Str);
                    detalle.ShowDialog();
                }





                //SI DA CLICK FORMULARIO MENSAJE EN SUNAT
                if (cs_cmWbrSunat.Url.AbsoluteUri.Contains("obtenerDetalleNotiMen") &&
                    !Mostrar_Formulario_Detalle_Mensaje)
                {
                    //Javascript para poder leer el mensaje en formato Texto
                    JavaScriptSerializer jss = new JavaScriptSerializer();

                    //Variable con el mensaje Texto que aparece en la página web
                    var dato = jss.Deserialize<dynamic>(cs_cmWbrSunat.DocumentText);

                    //El mensaje sale sin formato y no respeta la variacion de tamaños desde el DOOUMENTTEXT. 
                    //Para ello, le añado este estilo que trabajará como un HTML puro.
                    string dato_Str = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/> <style type=\"text/css\"> *{ font-family: Microsoft Sans Serif; font-size: 8.25pt; }body{border:1px solid;}</style></head><body>xcontenidox</body></html>";

                    dato_Str = dato_Str.Replace("xcontenidox", dato["msjMensaje"]);

                    // Only the HTML text is kept here; the tick fills code, date and subject from
                    // the grid row of the pending message.
                    objMensajeSUNAT.codigo = "";

                    objMensajeSUNAT.fecha = "";
                    objMensajeSUNAT.asunto = "";
                    objMensajeSUNAT.mensaje = dato_Str;


                }

                // Clearing the flag after every load means a detail page loaded later is captured
                // for alerts unless the flag is set again.
                Mostrar_Formulario_Detalle_Mensaje = false;


            }
            #region ERROR
            catch (Exception ex)
             {
                // Any failure while reading a page is shown in a message box; the timer is left in
                // whatever state it had.
                MessageBox.Show("Error bandeja de conexión de SUNAT::::: " + ex.Message);
            }
            #endregion ERROR
        }

        /// <summary>
        /// Reads the mailbox once the login is sent. It acts only on a page that has finished
        /// loading; each step navigates the hidden browser and a later tick reads what it loads.
        /// </summary>
        private void tmrSUNAT_Tick(object sender, EventArgs e)
        {
            // Counted even on ticks that return early because the page is still loading.
            cs_cmContador_Para_Determinar_el_Caso_de_Accion_del_TIMERSUNAT++;
            // The timer stays enabled, so the same step is tried again a second later.
            if (cs_cmWbrSunat.ReadyState != WebBrowserReadyState.Complete)
            {
                return;
            }
            string url = cs_cmWbrSunat.Url.AbsoluteUri;
            string listaMensajes = "https://ww1.sunat.gob.pe/ol-ti-itvisornoti/visor/listNotiMenPag?tipoMsj=1&codCarpeta=00&codEtiqueta=&page=1&des_asunto=&codMensaje=&tipoOrden=NADA";
            // Null when the loaded page has no error span; the check below tests for that before
            // reading it.
            HtmlElement errorSunat = cs_cmWbrSunat.Document.GetElementById("spanMensajeError");

            //CLAVE RECHAZADA: no se vuelve a enviar
            if (cs_cmWbrSunat.DocumentText.Contains("txtContrasena") && errorSunat != null &&
                !string.IsNullOrWhiteSpace(errorSunat.InnerText))
            {
                // A login page with error text means the credentials were rejected; polling stops
                // and the inputs are enabled again so the user can correct them and retry.
                numero_intentos_fallidos++;
                tmrSUNAT.Enabled = false;
                MessageBox.Show(errorSunat.InnerText);
                txtRuc.Enabled = true;
                txtUsuario.Enabled = true;
                txtClave.Enabled = true;
                btnInciar.Enabled = true;
                lblMensajeCarga.Visible = false;
                lblEstado.Text = "ESTADO";
                pbCargando.Image = global::BSUNAT_V1.Properties.Resources.Sell_50;
            }
            //SESION INICIADA
            else if (cs_cmWbrSunat.DocumentText.Contains("btnSalir"))
            {
                // The exit button appears only once a session is open, so its presence sends the
                // browser to the first page of the inbox list.
                cs_cmWbrSunat.Navigate(new System.Uri(listaMensajes));
            }
            //BANDEJA DE MENSAJES
            else if (url.Contains("listNotiMenPag"))
            {
                // The list response is JSON whose rows array holds one dictionary per message.
                var dato = new JavaScriptSerializer().Deserialize<dynamic>(cs_cmWbrSunat.DocumentText);
                dgvMensajeria.Rows.Clear();
                contador_mensajes_nuevos = 0;
                DataGridViewRow nuevo = null;
                foreach (Dictionary<string, object> mensaje in dato["rows"])
                {
                    // Columns are running number, code, publication date and subject; the number
                    // is Rows.Count + 1 taken before the add, so with two rows already listed the
                    // new row gets 3.
                    int fila = dgvMensajeria.Rows.Add(dgvMensajeria.Rows.Count + 1, Convert.ToString(mensaje["codMensaje"]),
                                                      Convert.ToString(mensaje["fecPublica"]), Convert.ToString(mensaje["desAsunto"]));
                    if (Convert.ToString(mensaje["fecPublica"]).StartsWith(fechaHoy))
                    {
                        contador_mensajes_nuevos++;
                        // nuevo ends up as the last of today's rows; it is read only when exactly
                        // one row is today's.
                        nuevo = dgvMensajeria.Rows[fila];
                        nuevo.DefaultCellStyle.BackColor = Color.DodgerBlue;
                        nuevo.DefaultCellStyle.ForeColor = Color.White;
                    }
                }

                if (notificacion == null)
                {
                    notificacion = new clsNotificación();
                }
                // The first of today's rows not yet recorded is opened; the method returns with
                // the timer still on, so a later tick finds the loaded detail page.
                DataGridViewRow pendiente = cs_fxMensajeNuevoSinNotificar();
                if (pendiente != null)
                {
                    // JJJ is replaced by the message code taken from column 1 of the row.
                    string urlDetalle = @"https://ww1.sunat.gob.pe/ol-ti-itvisornoti/visor/obtenerDetalleNotiMen?codigoMensaje=JJJ&tipoMsj=1&_=1463919982919".Replace("JJJ", pendiente.Cells[1].Value.ToString());
                    Mostrar_Formulario_Detalle_Mensaje = false;
                    cs_cmWbrSunat.Navigate(new System.Uri(urlDetalle));
                    return;
                }

                // No unnotified message of today remains, so polling stops until the next login.
                tmrSUNAT.Enabled = false;
                // The count covers every row of today, including ones alerted in earlier cycles;
                // three such rows give "Tiene 3 mensajes nuevos de SUNAT".
                if (contador_mensajes_nuevos == 1)
                {
                    SetBalloonTip("Mensaje", nuevo.Cells[3].Value.ToString(), nuevo.Cells[1].Value.ToString());
                }
                else if (contador_mensajes_nuevos > 1)
                {
                    SetBalloonTip("Mensajes", "Tiene " + contador_mensajes_nuevos + " mensajes nuevos de SUNAT", "");
                }
                if (contador_mensajes_nuevos > 0)
                {
                    ntMensajeEmergente.ShowBalloonTip(5000);
                }
                lblMensajeCarga.Text = "Nada que Mostrar";
                lblMensajeCarga.Visible = dgvMensajeria.Rows.Count == 0;
                lblEstado.Text = "Conectado";
                pbCargando.Image = global::BSUNAT_V1.Properties.Resources.Sell_50;
                btnInciar.Enabled = true;
                // Returns the browser to the menu page where the session began.
                cs_cmWbrSunat.Navigate("https://e-menu.sunat.gob.pe/cl-ti-itmenu/MenuInternet.htm?pestana=*&agrupacion=*");
            }
            //MENSAJE NUEVO: su texto ya está en objMensajeSUNAT.mensaje
            else if (url.Contains("obtenerDetalleNotiMen") && !Mostrar_Formulario_Detalle_Mensaje &&
                     objMensajeSUNAT.mensaje != null)
            {
                // Stopped while the alerts go out, so that a MessageBox of theirs is not met by
                // another tick on the same page.
                tmrSUNAT.Enabled = false;
                // This is the same row whose detail was opened, because neither the grid nor the
                // notification records change between the two ticks.
                DataGridViewRow pendiente = cs_fxMensajeNuevoSinNotificar();
                objMensajeSUNAT.codigo = pendiente.Cells[1].Value.ToString();
                objMensajeSUNAT.fecha = pendiente.Cells[2].Value.ToString();
                objMensajeSUNAT.asunto = pendiente.Cells[3].Value.ToString();

                // One email goes to each stored address, read from column 1 of each row.
                foreach (List<string> lsRow in new clsDireccionElectronica().cs_fxSeleccionarTodoCorreoElectronico())
                {
                    EnvioCorreoElectronico(lsRow[1], objMensajeSUNAT.asunto, objMensajeSUNAT.mensaje);
                }
                if (textMessage == null)
                {
                    textMessage = new msTw();
                }
                textMessage.EnviarMensaje(objMensajeSUNAT.asunto);
                // Recording after sending makes the next search return the following row, or null
                // once all of today's rows are done.
                notificacion.cs_pxRegistrarNotificacion(objMensajeSUNAT.codigo);

                objMensajeSUNAT = new clsMensajeSUNAT();
                // Reloading the list restarts the cycle, so each unnotified message of today is
                // handled in turn.
                cs_cmWbrSunat.Navigate(new System.Uri(listaMensajes));
                tmrSUNAT.Enabled = true;
            }
        }

        /// <summary>
        /// The first row of today that notificacion has not recorded, or null.
        /// </summary>
        private DataGridViewRow cs_fxMensajeNuevoSinNotificar()
        {
            // Rows are checked in the order the list response gave them.
            foreach (DataGridViewRow fila in dgvMensajeria.Rows)
            {
                if (fila.Cells[2].Value.ToString().StartsWith(fechaHoy) &&
                    !notificacion.cs_fxExisteNotificacion(fila.Cells[1].Value.ToString()))
                {
                    return fila;
                }
            }
            return null;
        }
        #endregion eventos de SUNAT

        #region METODOS VARIOS


        #region VALIDACION RUC
        /// <summary>
        /// Checks the RUC's last digit: the first ten digits are weighted 5,4,3,2,7,6,5,4,3,2,
        /// summed, taken mod 11 and subtracted from 11. For 10000000006 the sum is 5, 5 mod 11 = 5,
        /// 11 - 5 = 6, which matches the last digit. The string must have at least 11 characters,
        /// which btnInciar_Click checks first.
        /// </summary>
        public bool ValidacionRuc(string RUC)
        {
            try
            {
                int var_x1 = Convert.ToInt32(RUC.Substring(0, 1)) * 5;
                int var_x2 = Convert.ToInt32(RUC.Substring(1, 1)) * 4;
                int var_x3 = Convert.ToInt32(RUC.Substring(2, 1)) * 3;
                int var_x4 = Convert.ToInt32(RUC.Substring(3, 1)) * 2;

                int var_x5 = Convert.ToInt32(RUC.Substring(4, 1)) * 7;
                int var_x6 = Convert.ToInt32(RUC.Substring(5, 1)) * 6;
                int var_x7 = Convert.ToInt32(RUC.Substring(6, 1)) * 5;
                int var_x8 = Convert.ToInt32(RUC.Substring(7, 1)) * 4;
                int var_x9 = Convert.ToInt32(RUC.Substring(8, 1)) * 3;
                int var_x10 = Convert.ToInt32(RUC.Substring(9, 1)) * 2;

                int var_x11 = Convert.ToInt32(RUC.Substring(10, 1));

                int var_Sumatoria_x1_x10 = var_x1 + var_x2 + var_x3 + var_x4 + var_x5 + var_x6 + var_x7 + var_x8 + var_x9 + var_x10;
                // A remainder of 0 gives a difference of 11 and a remainder of 1 gives 10, which
                // the branches below map to digits 1 and 0.
                int var_digito_verificado = var_Sumatoria_x1_x10 % 11;
                int var_digito_Diferencia = 11 - var_digito_verificado;
                int var_idDigitoValido = 0;

                // A difference of 10 cannot be one digit and maps to 0; 11 maps to 1.
                if (var_digito_Diferencia == 10)
                {
                    var_idDigitoValido = 0;
                }
                else if (var_digito_Diferencia == 11)
                {
                    var_idDigitoValido = 1;
                }
                else
                {
                    var_idDigitoValido = var_digito_Diferencia;
                }

                //Evaluando si el dígito concuerda con el dígito válido.
                if (var_x11 == var_idDigitoValido)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                // A character that is not a digit makes the RUC invalid.
                return false;
            }
        }
        #endregion

        #region REGISTRO DE EMAIL EN LA BBDD
        /// <summary>
        /// Counts the stored email addresses; btnInciar_Click needs at least one, because each
        /// alert is sent by email.
        /// </summary>
        public int conteoRegistroDeCorreosElectronicos()
        {
            clsDireccionElectronica objDireccionElectronica = new clsDireccionElectronica();

            List<List<string>> lsCorreos = objDireccionElectronica.cs_fxSeleccionarTodoCorreoElectronico();
            int cantidadCorreos = 0;
            foreach (List<string> lsRow in lsCorreos)
            {
                cantidadCorreos++;
            }

            return cantidadCorreos;
        }

        #endregion
        #endregion



        #region EVENTOS CONTROLES

        #region INCIAR
        /// <summary>
        /// Checks the form in order and stops at the first failure; only when all checks pass does
        /// it save the credentials, lock the inputs and restart the browser, and the login then
        /// runs from the page-load handler.
        /// </summary>
        private void btnInciar_Click(object sender, EventArgs e)
        {
            //Contador fijo
            int conteoRegistroCorreosElectronicos = conteoRegistroDeCorreosElectronicos();
            #region VALIDACIONES INICIALES

            #region RUC VACIO
            // The length is checked before ValidacionRuc, which reads the eleven characters by
            // position.
            if (txtRuc.Text.Length != 11)
            {
                MessageBox.Show("La cantidad de Digitos debe ser 11");
                txtRuc.Focus();
                return;
            }
            #endregion

            #region RUC VALIDO
            if (!ValidacionRuc(txtRuc.Text))
            {
                MessageBox.Show("El RUC no es Válido");
                txtRuc.Clear();
                txtRuc.Focus();
                return;
            }
            #endregion

            #region VALIDACION CONEXION SUNAT
            // With a session already open, the button logs out by clicking the page's exit button
            // and stops polling instead of starting a new login.
            if (cs_cmWbrSunat.DocumentText.Contains("btnSalir")) //VALIDACION PARA NO PERMITIR PASO A CONSULTAS SUNAT
            {
                HtmlElement BotonSalirSunat = cs_cmWbrSunat.Document.GetElementById("btnSalir");
                BotonSalirSunat.InvokeMember("click");
                tmrSUNAT.Enabled = false;
                return;
            }
            #endregion VALIDACION CONEXION SUNAT

            #region RUC
            if (txtRuc.Text.Trim() == "")
            {
                MessageBox.Show("El campo RUC no debe estar Vacio");
                txtRuc.Clear();
                txtRuc.Focus();
                return;
            }
            #endregion

            #region USUARIO
            else if (txtUsuario.Text.Trim() == "")
            {
                MessageBox.Show("El campo USUARIO no debe estar Vacio");
                txtUsuario.Clear();
                txtUsuario.Focus();
                return;
            }

            #endregion

            #region CLAVE
            else if (txtClave.Text.Trim() == "")
            {
                MessageBox.Show("El campo CONTRASEÑA no debe estar Vacio");
                txtClave.Clear();
                txtClave.Focus();
                return;
            }
            #endregion

            #region CORREO REGISTRADO
            else if (conteoRegistroCorreosElectronicos == 0)
            {
                MessageBox.Show("Debe tener almenos, una dirección electronica registrada");
                return;
            }
            #endregion
            #endregion VALIDACIONES INICIALES
            else
            {
                cs_cmContribuyente.cs_prRUC = txtRuc.Text.Trim();
                // The user name is stored upper-cased; RUC and password keep their case.
                cs_cmContribuyente.cs_prUSUARIO = txtUsuario.Text.Trim().ToUpper();
                cs_cmContribuyente.cs_prCLAVE = txtClave.Text.Trim();

                //Acutalizamos cualquier cambio suscitado
                cs_cmContribuyente.cs_pxActualizar();

                dgvMensajeria.Rows.Clear();
                txtRuc.Enabled = false;
                txtUsuario.Enabled = false;
                txtClave.Enabled = false;
                btnInciar.Enabled = false;

                // Restarting the browser here makes the next page load run the login with the
                // values just saved.
                cs_pxIniciar();

                //Mensaje de Carga
                lblMensajeCarga.Text = "Conectando con el Servidor";
                lblEstado.Text = "Cargando";
                pbCargando.Image = global::BSUNAT_V1.Properties.Resources.CargandoPagina04;
                lblMensajeCarga.Visible = true;
            }
        }
        #endregion

        #endregion
    }
}
