using System;
using System.Configuration;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SyleRo
{
    public static class Utilidades
    {
        /// <summary>
        /// Datos del usuario que ingresó, guardados en sesión por Login; null sin ingreso.
        /// </summary>
        public static SyleRo.WS_Template.DatosUsuario datosUsuario()
        {
            return HttpContext.Current.Session["SES_BELDAZA_DATOSUSUARIO"] as SyleRo.WS_Template.DatosUsuario;
        }

        /// <summary>
        /// Pone el título y el nombre del usuario en la página maestra; sin usuario en sesión
        /// envía al ingreso.
        /// </summary>
        public static void SetearUsuario(MasterPage master, HttpResponse response, String titulo)
        {
            if (datosUsuario() == null)
            {
                response.Redirect("Login.aspx");
                return;
            }

            ((Label)master.FindControl("id_cabecera")).Text = titulo;
            ((Label)master.FindControl("lbl_ftUsuario")).Text = datosUsuario().gs_nombre;
        }

        /// <summary>
        /// Resumen SHA-256 en Base64 del texto, la forma en que se guarda y se compara la clave.
        /// </summary>
        public static String encriptar(String texto)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(texto)));
            }
        }

        public static Boolean fn_validaEmail(String email)
        {
            return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public static String damePropiedadConfig(String propiedad)
        {
            return ConfigurationManager.AppSettings[propiedad];
        }

        /// <summary>
        /// Las filas de una consulta como DataView. El System.Data.DataSetExtensions de Mono lanza
        /// PlatformNotSupportedException en su AsDataView; las páginas, en el namespace SyleRo, usan
        /// esta.
        /// </summary>
        public static DataView AsDataView<T>(this EnumerableRowCollection<T> filas) where T : DataRow
        {
            DataTable tabla = null;
            foreach (T fila in filas)
            {
                if (tabla == null)
                    tabla = fila.Table.Clone();
                tabla.ImportRow(fila);
            }
            return (tabla ?? new DataTable()).DefaultView;
        }
    }
}
