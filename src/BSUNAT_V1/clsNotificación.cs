namespace BSUNAT_V1
{
    /// <summary>
    /// The codes of the messages already alerted, so that each message is alerted once.
    /// </summary>
    public class clsNotificación
    {
        public void cs_pxRegistrarNotificacion(string codigo)
        {
            clsBaseDatos.cs_fxEjecutar("INSERT OR IGNORE INTO Notificacion (CodigoMensaje) VALUES (@0)", codigo);
        }

        public bool cs_fxExisteNotificacion(string codigo)
        {
            return clsBaseDatos.cs_fxEjecutar("SELECT 1 FROM Notificacion WHERE CodigoMensaje = @0", codigo).Count > 0;
        }
    }
}
