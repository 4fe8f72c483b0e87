/*
 * Loads the stored RUC, user and password on construction and writes them back with
 * cs_pxActualizar, which replaces the table's contents with this one row.
 */
using System.Collections.Generic;

namespace BSUNAT_V1
{
    /// <summary>
    /// The last RUC, user and password, kept as the one row of the Contribuyente table.
    /// </summary>
    public class clsEntidadContribuyente
    {
        public string cs_prRUC { get; set; }
        public string cs_prUSUARIO { get; set; }
        public string cs_prCLAVE { get; set; }

        public clsEntidadContribuyente()
        {
            // When several rows exist the last one read wins; when there are none, the properties
            // stay null.
            foreach (List<string> fila in clsBaseDatos.cs_fxEjecutar("SELECT RUC, USUARIO, CLAVE FROM Contribuyente"))
            {
                cs_prRUC = fila[0];
                cs_prUSUARIO = fila[1];
                cs_prCLAVE = fila[2];
            }
        }

        public void cs_pxActualizar()
        {
            clsBaseDatos.cs_fxEjecutar("DELETE FROM Contribuyente; INSERT INTO Contribuyente (RUC, USUARIO, CLAVE) VALUES (@0, @1, @2)",
                cs_prRUC, cs_prUSUARIO, cs_prCLAVE);
        }
    }
}
