/*
 * These tests use the same database file as the program, so they rely on values made unique per
 * run or on counts taken before and after, rather than on an empty table.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BSUNAT_V1;
using Xunit;

namespace BSUNAT_V1.Tests
{
    public class BSUNATTests
    {
        [Fact]
        public void cs_pxActualizar_guarda_lo_que_lee_un_contribuyente_nuevo()
        {
            clsEntidadContribuyente contribuyente = new clsEntidadContribuyente();
            contribuyente.cs_prRUC = "20131312955";
            // TickCount makes the user differ from any row left by an earlier run, so reading back
            // an old row cannot pass.
            contribuyente.cs_prUSUARIO = "USUARIO" + Environment.TickCount;
            // The quote checks that the password goes in as a parameter and comes back unchanged.
            contribuyente.cs_prCLAVE = "clave'1";
            contribuyente.cs_pxActualizar();

            // A fresh object rereads the table, so the asserts see what was stored, not the first
            // object's fields.
            clsEntidadContribuyente guardado = new clsEntidadContribuyente();
            Assert.Equal("20131312955", guardado.cs_prRUC);
            Assert.Equal(contribuyente.cs_prUSUARIO, guardado.cs_prUSUARIO);
            Assert.Equal("clave'1", guardado.cs_prCLAVE);
        }

        [Fact]
        public void conteoRegistroDeCorreosElectronicos_cuenta_lo_agregado_y_no_lo_eliminado()
        {
            using (BSUNAT formulario = new BSUNAT(""))
            {
                clsDireccionElectronica direcciones = new clsDireccionElectronica();
                int antes = formulario.conteoRegistroDeCorreosElectronicos();
                direcciones.cs_pxInsertarCorreoElectronico("prueba@correo.example");
                Assert.Equal(antes + 1, formulario.conteoRegistroDeCorreosElectronicos());

                var todos = direcciones.cs_fxSeleccionarTodoCorreoElectronico();
                // AUTOINCREMENT Ids grow with each insert and the list is ordered by Id, so the
                // last row is the one just added; its Id string is then passed to the delete.
                Assert.Equal("prueba@correo.example", todos[todos.Count - 1][1]);
                direcciones.cs_pxEliminarCorreoElectronico(todos[todos.Count - 1][0]);
                Assert.Equal(antes, formulario.conteoRegistroDeCorreosElectronicos());
            }
        }

        [Fact]
        public void clsNotificacion_conoce_el_codigo_registrado_y_no_otro()
        {
            string codigo = Guid.NewGuid().ToString();
            clsNotificación notificacion = new clsNotificación();
            notificacion.cs_pxRegistrarNotificacion(codigo);

            Assert.True(new clsNotificación().cs_fxExisteNotificacion(codigo));
            Assert.False(notificacion.cs_fxExisteNotificacion(Guid.NewGuid().ToString()));
        }

        [Fact]
        public void ValidacionRuc_acepta_el_digito_correcto_y_rechaza_otro()
        {
            using (BSUNAT formulario = new BSUNAT(""))
            {
                Assert.True(formulario.ValidacionRuc("20131312955"));
                Assert.True(formulario.ValidacionRuc("20100070970"));
                // Changing only the last digit of a valid RUC must make it fail, and so must a
                // letter in that place.
                Assert.False(formulario.ValidacionRuc("20100070971"));
                Assert.False(formulario.ValidacionRuc("2010007097A"));
            }
        }

        [Fact]
        public void doble_clic_en_la_cabecera_de_la_lista_vacia_no_abre_nada()
        {
            using (BSUNAT formulario = new BSUNAT(""))
            {
                BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
                DataGridView lista = (DataGridView)typeof(BSUNAT).GetField("dgvMensajeria", privado).GetValue(formulario);
                // Row index -1 is the header row; on the empty list the handler must run without
                // throwing and leave no row selected.
                typeof(BSUNAT).GetMethod("dgvMensajeria_CellDoubleClick", privado).Invoke(formulario, new object[] { lista, new DataGridViewCellEventArgs(1, -1) });
                Assert.Null(lista.CurrentRow);
            }
        }
    }
}
