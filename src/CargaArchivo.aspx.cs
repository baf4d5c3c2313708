/*
 * Lets a signed-in user keep the file-load settings for a sub-company and run an Excel load into
 * print records by hand. Page_Load checks the session flag, then loads the company and sub-company
 * lists (full-control users only), the field mapping, the last-load date and the file settings,
 * all keyed by the same resolved sub-company code. The manual run opens the configured worksheet,
 * matches its first-row headers against the mapping and sends one insert per data row through the
 * web service. It then logs the outcome and deletes the file on success. The mapping DataSet
 * passes between steps through Session["DS_DATOS"].
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OfficeOpenXml;

namespace SyleRo
{
    public partial class CargaArchivo : System.Web.UI.Page
    {

        /// <summary>
        /// Web service proxy behind every read and write on this page; ASP.NET builds a new page
        /// object, and so a new proxy, for each request.
        /// </summary>
        SyleRo.WS_Template.WS_Template ws = new WS_Template.WS_Template();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Page title comes from the nombre_instu app setting; if the key is missing, ToString
            // throws here.
            Title = System.Configuration.ConfigurationManager.AppSettings["nombre_instu"].ToString();
            Utilidades.SetearUsuario(Master, Response, "Carga de documento");

            // Hidden on every request, so a message shows only on the request that set it.
            informativo.Visible = false;

            bool permisos = Utilidades.datosUsuario().gb_modificarUsuario;            
            bool controlTotal = Utilidades.datosUsuario().gb_controlTotal;

            // Only full-control users pick a company and sub-company; everyone else is tied to the
            // sub-company in their user data.
            ddl_empresa.Visible = controlTotal;
            ddl_subEmpresa.Visible = controlTotal;

            // Access needs the per-page session flag set to "1"; otherwise the user is sent to the
            // login page.
            if (Session["CargaArchivo.aspx"] != null && Session["CargaArchivo.aspx"].ToString() == "1")
            {
                panGrid.Visible = true;

                if (!IsPostBack)
                {
                    // For a full-control user on first load, the sub-company list is still empty
                    // here, so this call resolves code 0. cargarEmpresas then cascades into
                    // ddl_subEmpresa_SelectedIndexChanged and reloads everything for the first
                    // real sub-company.
                    cargarDatos(true);        
                    if (controlTotal)
                    {
                        cargarEmpresas();
                    }       
                    cargaUltimoRegistroCarga();
                    cargaParametrosArchivo();
                }

            }
            else
            {
                Response.Redirect("Login.aspx");
            }

        }

        /// <summary>
        /// Fills the parameter fields from the first row returned for the current sub-company and
        /// keeps the whole DataSet in Session["DS_PARAMETROS"]; at least one row must come back.
        /// </summary>
        private void cargaParametrosArchivo()
        {
            int li_codigoSubEmpresa = 0;
            // Sub-company resolution is repeated across this page: full-control users take the
            // dropdown value, others their own code, and any failure, such as an empty or
            // non-numeric value, falls back to 0.
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception)
            {
                li_codigoSubEmpresa = 0;
            }

            DataSet ds_parametros = ws.devuelveParametrosCargaArchivo(li_codigoSubEmpresa);
            Session["DS_PARAMETROS"] = ds_parametros;

            txt_id.Text = ds_parametros.Tables[0].Rows[0]["CODIGO_PCA"].ToString();
            txt_path.Text = ds_parametros.Tables[0].Rows[0]["PATH_ARCHIVO_PCA"].ToString();
            
            txt_intervalo.Text = ds_parametros.Tables[0].Rows[0]["INTERVALO_MINUTOS_PCA"].ToString();
            txt_horario.Text = ds_parametros.Tables[0].Rows[0]["HORA_EJECUCION_PCA"].ToString();
            // The flag counts as on when stored as "1" or as "true" in any case, such as "True";
            // any other value leaves the box unchecked.
            cbx_automatico.Checked = ds_parametros.Tables[0].Rows[0]["ESTA_ACTIVO_PCA"].ToString().Equals("1") || ds_parametros.Tables[0].Rows[0]["ESTA_ACTIVO_PCA"].ToString().ToUpper().Equals("TRUE");
        }

        /// <summary>
        /// Unlocks the four parameter fields and swaps which of the two buttons can be pressed.
        /// </summary>
        protected void btnEditar_Click(object sender, EventArgs e)
        {

            btnEditar.Enabled = false;
            btnGuardar.Enabled = true;

            txt_horario.Enabled = true;
            txt_intervalo.Enabled = true;
            cbx_automatico.Enabled = true;
            txt_path.Enabled = true;

        }

        /// <summary>
        /// Buttons flip back before validation, so the edit button is available again whatever the
        /// outcome.
        /// </summary>
        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            btnEditar.Enabled = true;
            btnGuardar.Enabled = false;

            // Checks run in order path, schedule, interval; only the first empty one is reported
            // and focused.
            if (txt_path.Text.Trim().Equals(""))
            {
                lblRespuesta.Text = "El path es necesario.";
                informativo.Visible = true;
                txt_path.Focus();
            }
            else if (txt_horario.Text.Trim().Equals(""))
            {
                lblRespuesta.Text = "El Horario es requerido.";
                informativo.Visible = true;
                txt_horario.Focus();
            }
            else if (txt_intervalo.Text.Trim().Equals(""))
            {
                lblRespuesta.Text = "El intervalo es requerido.";
                informativo.Visible = true;
                txt_intervalo.Focus();
            }
            else
            {
                // txt_id holds the CODIGO_PCA loaded by cargaParametrosArchivo, so it picks the
                // parameter row to update; schedule and interval go as the raw text typed.
                if(ws.editaParametrosCargaArchivo(int.Parse(txt_id.Text), txt_path.Text, txt_horario.Text, txt_intervalo.Text, cbx_automatico.Checked))
                {
                    lblRespuesta.Text = "Editado con éxito.";
                    informativo.Visible = true;
                }
                else
                {
                    lblRespuesta.Text = "No se pudo actualizar.";
                    informativo.Visible = true;
                    // On failure the fields stay enabled so the user can correct them and save
                    // again.
                    return;
                }
                    

                txt_horario.Enabled  = false;
                txt_intervalo.Enabled  = false;
                cbx_automatico.Enabled = false;
                txt_path.Enabled = false;
            }

        }

        /// <summary>
        /// Binds companies, then calls the company handler directly, because DataBind does not
        /// raise SelectedIndexChanged; that handler binds sub-companies and refreshes all dependent
        /// data.
        /// </summary>
        private void cargarEmpresas()
        {
            try
            {
                DataSet ds_usuario = ws.devuelveListaDeEmpresa("", true, Utilidades.datosUsuario().gb_controlTotal, Utilidades.datosUsuario().gi_codigoEmpresa);
                ddl_empresa.DataSource = ds_usuario.Tables[0];
                ddl_empresa.DataTextField = "DESCRIPCION_EMP";
                ddl_empresa.DataValueField = "CODIGO_EMP";
                ddl_empresa.DataBind();

                // Se dispara el cargue de sub empresa
                ddl_empresa_SelectedIndexChanged(new object(), new EventArgs());

            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }

        }

        /// <summary>
        /// With ab_buscar true, fetches the field mapping for the resolved sub-company into
        /// Session["DS_DATOS"]; with false, the stored mapping is left as is.
        /// </summary>
        private void cargarDatos(bool ab_buscar)
        {
            try
            {
                int li_codigoSubEmpresa = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_codigoSubEmpresa = 0;
                }

                if (ab_buscar)
                {
                    DataSet ds_campos = ws.devuelveParametrosHomologacion(li_codigoSubEmpresa);
                    Session["DS_DATOS"] = ds_campos;
                }

                DataSet ds_datos = Session["DS_DATOS"] as DataSet;
            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }

        }

        /// <summary>
        /// Asks the service to set the cycle start date for the sub-company; called only after a
        /// successful manual load.
        /// </summary>
        private void asignaFechaInicialCiclo()
        {
            int li_codigoSubEmpresa = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception)
            {
                li_codigoSubEmpresa = 0;
            }

            ws.asignaFechaInicialCiclo(li_codigoSubEmpresa);

        }

        private void cargaUltimoRegistroCarga()
        {
            int li_codigoSubEmpresa = 0;
            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception)
            {
                li_codigoSubEmpresa = 0;
            }

            DataSet ds_datos = ws.devuelveUltimaCarga(li_codigoSubEmpresa, true);
            try
            {
                // Shows the end date of the first row returned; a missing table or row lands in
                // the catch and shows the "no files loaded" text.
                lbl_fechaUltimaCarga.Text = ds_datos.Tables[0].Rows[0]["FECHA_FIN_LCA"].ToString();
            }
            catch (Exception)
            {
                lbl_fechaUltimaCarga.Text = "No se han cargado archivos.";
            }

        }

        /// <summary>
        /// An empty or non-numeric company value falls back to 0. The sub-company list is rebound
        /// and its handler called, so the mapping, parameters and last-load date follow the new
        /// selection.
        /// </summary>
        protected void ddl_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int li_codigoEmpresa = 0;
                try
                {
                    li_codigoEmpresa = Convert.ToInt32(ddl_empresa.SelectedValue);
                }
                catch (Exception)
                {
                    li_codigoEmpresa = 0;
                }

                DataSet ds_usuario = ws.devuelveListaDeSubEmpresa(li_codigoEmpresa, "", true);
                ddl_subEmpresa.DataSource = ds_usuario.Tables[0];
                ddl_subEmpresa.DataTextField = "NOMBRE_SBE";
                ddl_subEmpresa.DataValueField = "CODIGO_SBE";
                ddl_subEmpresa.DataBind();

                ddl_subEmpresa_SelectedIndexChanged(new object(), new EventArgs());

            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se puede cargar los Datos.";
                informativo.Visible = true;
            }
        }

        /// <summary>
        /// Refreshes mapping, file settings and last-load date, in that order, for the newly chosen
        /// sub-company.
        /// </summary>
        protected void ddl_subEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarDatos(true);
            cargaParametrosArchivo();
            cargaUltimoRegistroCarga();
        }

        protected void dd_subEmpresaUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            panGrid.Visible = false;
        }

        /// <summary>
        /// Runs one manual load: resolve sub-company and user, read path and sheet name, check the
        /// file, open the sheet, validate headers, insert rows, log, refresh, then delete. Header
        /// problems return before anything is logged; a failed load is logged but the file is kept.
        /// </summary>
        protected void btnProcesoManual_Click(object sender, EventArgs e)
        {
            int li_codigoSubEmpresa = 0;
            int li_columnas = 0;
            int li_codigoUsuario = 0;
            string ls_fileHeaders = "";
            string ls_queryHeaders = "";
            string ls_celdasValidas;
            ExcelWorksheet ld_excelHojaTrabajo;
            // Taken before any work so the log covers the whole run.
            DateTime startDate = DateTime.Now;

            try
            {
                if (Utilidades.datosUsuario().gb_controlTotal)
                    li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                else
                    li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
            }
            catch (Exception)
            {
                li_codigoSubEmpresa = 0;
            }

            try
            {
                li_codigoUsuario = Utilidades.datosUsuario().gi_codigoUsuario;
            }
            catch (Exception)
            {
                li_codigoUsuario = 0;
            }

            var ds_parametros  = ws.devuelveParametrosCargaArchivo(li_codigoSubEmpresa);
            var ls_path        = ds_parametros.Tables[0].Rows[0]["PATH_ARCHIVO_PCA"].ToString();
            var ls_nombreHoja  = ds_parametros.Tables[0].Rows[0]["HOJA_NOMBRE_PCA"].ToString();

            if(!validaExisteArchivo(ls_path))
            {
                lblRespuesta.Text = "No se encontro el archivo especificado: " + ls_path;
                informativo.Visible = true;
                return;
            }
                

            ld_excelHojaTrabajo = devuelveHojaTrabajo(ls_path, ls_nombreHoja);
            // devuelveHojaTrabajo has already shown its own message when it returns null.
            if (ld_excelHojaTrabajo == null) return;

            ls_fileHeaders  = devuelveFileHeaders(ld_excelHojaTrabajo);
            // The count and the header string both include the empty cell that ends the header
            // row, so headersValidos can index every split header: headers A, B, C give "A;B;C;"
            // and 4.
            li_columnas     = devuelveNumeroCeldas(ld_excelHojaTrabajo);
            ls_celdasValidas = headersValidos(ls_fileHeaders, li_codigoSubEmpresa, li_columnas);
            if (ls_celdasValidas == null)
            {
                lblRespuesta.Text = "Campos erroneos.";
                informativo.Visible = true;
                return ;
            }

            // headersValidos has just refreshed Session["DS_DATOS"], which
            // devuelveHeadersHomologados reads. Column positions and database column names
            // therefore come from the same mapping rows, in the same order.
            if (cargaRegistrosBDD(ld_excelHojaTrabajo, ls_celdasValidas, devuelveHeadersHomologados(), li_codigoSubEmpresa))
            {
                lblRespuesta.Text = "Documento procesado con éxito.";
                informativo.Visible = true;
                ws.insertaLogCargaArchivo(li_codigoSubEmpresa, li_codigoUsuario, ls_path, ld_excelHojaTrabajo.Name, startDate, DateTime.Now, "Procesado correctamente", true);
                cargaUltimoRegistroCarga();
                asignaFechaInicialCiclo();
            }
            else {
                lblRespuesta.Text = "Error en el procesamiento.";
                informativo.Visible = true;
                ws.insertaLogCargaArchivo(li_codigoSubEmpresa, li_codigoUsuario, ls_path, ld_excelHojaTrabajo.Name, startDate, DateTime.Now, "Error en el procesamiento.", true);
                return;
            }
               
            // Reached only after a successful load; the failed branch returns first, so a failed
            // file stays in place for another attempt.
            eliminaArchivo(ls_path);
        }

        private bool validaExisteArchivo(string path)
        {
            try
            {
                if (File.Exists(path))                
                    return true;
                return false;
            }
            catch (Exception)
            {
                lblRespuesta.Text = "Error validando el archivo.";
                informativo.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Removes the processed file; a failed delete only shows a message, and the load and its
        /// log entry still stand.
        /// </summary>
        private void eliminaArchivo(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception)
            {
                lblRespuesta.Text = "No se pudo eliminar el archivo.";
                informativo.Visible = true;
            }
        }

        /// <summary>
        /// retorna el string del número de las columnas de los archivos relacionadas con los headers de la base de datos
        /// </summary>
        /// <param name="fileHeaders"></param>
        /// <returns></returns>
        private string headersValidos(string fileHeaders, int li_codigoSubEmpresa, int columnasDocumento)
        {
            // Reloads the mapping and stores it in Session["DS_DATOS"], so later steps in the same
            // run use this exact set of rows.
            var ds_campos = ws.devuelveParametrosHomologacion(li_codigoSubEmpresa);
            Session["DS_DATOS"] = ds_campos;

            string result   = "";
            string aux      = "";
            var contador    = ds_campos.Tables[0].Rows.Count;
            var headersList = fileHeaders.Split(';');
            bool rs         = true;

            // For each mapping row in order, looks for a header equal to HOMOLOGACION_SPI and
            // records its 1-based position; a single unmatched field makes the result null.
            // Mapping [B, A] against "A;B;C;" gives "2;1;0", where the final 0 marks the end of a
            // row. Duplicate file headers resolve to the leftmost.
            for(int i = 0; i < contador; i++)
            {
                for (int x=0; x < columnasDocumento; x++)
                {
                    if (ds_campos.Tables[0].Rows[i]["HOMOLOGACION_SPI"].ToString().Equals(headersList[x]))
                    {
                        result += (x + 1).ToString() + ";";
                        rs = true;
                        break;
                    }
                    else rs = false;
                }
                if (!rs) return null;
            }
            result += "0";

            return result;
        }
       
        /// <summary>
        /// Joins NOMBRE_PIM in mapping row order with commas and no trailing comma; two rows give
        /// "n1,n2".
        /// </summary>
        private string devuelveHeadersHomologados()
        {
            DataSet ds_campos = Session["DS_DATOS"] as DataSet;
            int li_numeroFilas = ds_campos.Tables[0].Rows.Count;
            string result = "";

            for (int i = 0; i < li_numeroFilas; i++) {
                result += ds_campos.Tables[0].Rows[i]["NOMBRE_PIM"].ToString() + (i == li_numeroFilas - 1 ? "" :  ","  ) ;
            }

            return result;
        }

        /// <summary>
        /// Loads the workbook from a read-only stream and returns the sheet named nombreHoja, else
        /// the first sheet. FileNotFoundException derives from IOException, so it must be caught
        /// first; any other IOException, such as the file being open elsewhere, gets the "close the
        /// file" message.
        /// </summary>
        private ExcelWorksheet devuelveHojaTrabajo(string ls_path, string nombreHoja)
        {
            ExcelPackage excelPackage = new ExcelPackage();
            try
            {
                using (var stream = File.OpenRead(ls_path))
                {
                    excelPackage.Load(stream);
                    // The configured sheet, or the first one when the workbook has none of that name.
                    return excelPackage.Workbook.Worksheets[nombreHoja] ?? excelPackage.Workbook.Worksheets.First();
                }
            }
            catch (FileNotFoundException)
            {
                lblRespuesta.Text = "No se encontro el archivo.";
                informativo.Visible = true;
                return null;
            }
            catch (IOException)
            {
                lblRespuesta.Text = "Debe cerrar el archivo para procesarlo.";
                informativo.Visible = true;
                return null;
            }
        }

        /// <summary>
        /// Walks row 1 from column 1 and counts cells up to and including the first empty one, so
        /// three headers give 4 and an empty A1 gives 1.
        /// </summary>
        private int devuelveNumeroCeldas(ExcelWorksheet hojaExcel)
        {
            int numeroCeldas = 0;
            int j = 1;
            while (true)
            {
                var celdaPosicionJ = hojaExcel.Cells[1, j].Text;
                numeroCeldas += 1;
                if (string.IsNullOrEmpty(celdaPosicionJ))
                {
                    break;
                }
                else {
                    j++;
                }
            }

            return numeroCeldas;
        }

        /// <summary>
        /// Joins row 1 cells with ';' up to the first empty cell, leaving a trailing ';' before it:
        /// headers A, B give "A;B;", and an empty A1 gives "".
        /// </summary>
        private string devuelveFileHeaders(ExcelWorksheet hojaExcel)
        {
            string headers = "";
            var j = 1;
            while (true)
            {
                var celdaPosicionJ = hojaExcel.Cells[1, j].Text;
                headers += celdaPosicionJ;

                if (string.IsNullOrEmpty(celdaPosicionJ))
                {
                    break;
                }
                headers += ";";
                j += 1;
            }
           
            return headers;
        }

        /// <summary>
        /// Reads rows from row 2 down, taking the columns listed in celdasValidas in order. Each
        /// row is sent as one insert with the sub-company code appended, and the first row whose
        /// mapped cells are all blank ends the loop. Any exception makes the result false; rows
        /// sent before it are not taken back here.
        /// </summary>
        private bool cargaRegistrosBDD(ExcelWorksheet hojaExcel, string celdasValidas, string queryHeaders, int li_codigoSubEmpresa)
        {
            string queryValores = "";
            string[] nroColumnasList = celdasValidas.Split(';');
            bool stop = false;

            //Para la impresión se agrega la columna CODIGO_SBE a la lista de Headers
            queryHeaders += ",CODIGO_SBE";

            try
            {
                int i = 2;
                while (true)
                {
                    var cont = 0;
                    queryValores = "";
                    for (int p = 1; p < nroColumnasList.Length + 1; p++)
                    {
                        // For "2;1;0" (Length 3): column 2's value is followed by a comma since
                        // p=1 is not 2; column 1's value at p=2 gets none. The 0 then either stops
                        // the load or appends the code and inserts the row.
                        if (int.Parse(nroColumnasList[cont]) != 0)
                        {
                            var celdaValor = hojaExcel.Cells[i, int.Parse(nroColumnasList[cont])].Text.Trim();
                            // Each value is trimmed, stripped of apostrophes and wrapped in single
                            // quotes.
                            queryValores += "'" + celdaValor.Replace("'", "") + "'" + (p == nroColumnasList.Length - 1 ? "" : ",");
                            cont += 1;
                        }
                        else {

                            // Only quotes and commas are removed, so a row of blanks such as
                            // "'',''" counts as empty and stops the load.
                            if (queryValores.Replace("'", "").Replace(",", "").Trim().Length == 0)
                                stop = true;
                            else
                            {
                                //Para la impresión se agrega el valor del CODIGO_SBE a los valores leídos del archivo
                                queryValores += ",'" + li_codigoSubEmpresa + "'";

                                ws.insertaRegistroImpresion(queryHeaders, queryValores);
                                break;
                            }
                        }
                    }
                    if (stop) break;
                    i += 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads a semicolon-separated file from a fixed path. The first line is the header, and
        /// every mapping field must appear in it; each later line is inserted with values picked by
        /// header position, in mapping order. Unlike the Excel path, no sub-company column is
        /// added.
        /// </summary>
        protected void btnProcesar_Click(object sender, EventArgs e)
        {
            try
            {
                string[] lines = System.IO.File.ReadAllLines(@"C:/ejemplo.csv");

                var headers = lines[0].Split(';');

                int li_codigoSubEmpresa = 0;
                try
                {
                    if (Utilidades.datosUsuario().gb_controlTotal)
                        li_codigoSubEmpresa = Convert.ToInt32(ddl_subEmpresa.SelectedValue);
                    else
                        li_codigoSubEmpresa = Utilidades.datosUsuario().gi_codigoSubEmpresa;
                }
                catch (Exception)
                {
                    li_codigoSubEmpresa = 0;
                }

                DataSet ds_campos = ws.devuelveParametrosHomologacion(li_codigoSubEmpresa);
                Session["DS_DATOS"] = ds_campos;

                var contador = ds_campos.Tables[0].Rows.Count;
                var headersList = lines[0].Split(';');
                bool rs = true;

                for (int i = 0; i < contador; i++)
                {
                    for (int x = 0; x < headersList.Length; x++)
                    {
                        if (ds_campos.Tables[0].Rows[i]["HOMOLOGACION_SPI"].ToString().Equals(headersList[x]))
                        {
                            rs = true;
                            break;
                        }
                        rs = false;
                    }
                    if (!rs)
                    {
                        lblRespuesta.Text = "Campos erroneos.";
                        informativo.Visible = true;
                        return;
                    }
                }

                int li_numeroRegistros = 0;
                string ls_headers = "";
                string ls_valores = "";
                foreach (string linea in lines)
                {
                    ls_valores = "";
                    li_numeroRegistros += 1;
                    // The first line only builds the column name list and is never inserted.
                    if (li_numeroRegistros == 1)
                    {
                        for (int i = 0; i < contador; i++)
                        {
                            ls_headers += ds_campos.Tables[0].Rows[i]["NOMBRE_PIM"].ToString() + (i == contador - 1 ? "" : ",");
                        }
                    }
                    else
                    {
                        var valores = linea.Split(';');
                        for (int i = 0; i < contador; i++)
                        {
                            // Array.IndexOf always finds the header because the check above
                            // passed. A line with fewer fields than the header throws, and the
                            // catch shows the exception text; earlier lines have already been
                            // sent.
                            ls_valores += "'" + valores[Array.IndexOf(headersList, ds_campos.Tables[0].Rows[i]["HOMOLOGACION_SPI"].ToString())].Replace("'", "") + "'" + (i == contador - 1 ? "" : ",");
                        }

                        ws.insertaRegistroImpresion(ls_headers, ls_valores);
                    }

                }

                lblRespuesta.Text = "Procesado correctamente.";
                informativo.Visible = true;
            }
            catch (Exception ex)
            {
                lblRespuesta.Text = "Error." + ex;
                informativo.Visible = true;
            }
        }

    }

} 
