using System.Collections.Generic;

namespace BSUNAT_V1
{
    /// <summary>
    /// The e-mail addresses that receive the alerts.
    /// </summary>
    public class clsDireccionElectronica
    {
        /// <summary>
        /// One list per address: its id and the address.
        /// </summary>
        public List<List<string>> cs_fxSeleccionarTodoCorreoElectronico()
        {
            return clsBaseDatos.cs_fxEjecutar("SELECT Id, Correo FROM DireccionElectronica ORDER BY Id");
        }

        public void cs_pxInsertarCorreoElectronico(string correo)
        {
            clsBaseDatos.cs_fxEjecutar("INSERT INTO DireccionElectronica (Correo) VALUES (@0)", correo);
        }

        public void cs_pxEliminarCorreoElectronico(string id)
        {
            clsBaseDatos.cs_fxEjecutar("DELETE FROM DireccionElectronica WHERE Id = @0", id);
        }
    }
}
