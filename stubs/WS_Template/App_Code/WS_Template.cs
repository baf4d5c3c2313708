// Stand-in for the back-end web service that the site's SOAP client (src/WS_Template) calls; the
// real service is another program, not in this repository. Mono's ASP.NET compiles this class at
// start. It keeps its data in SQLite (App_Data/SyleRo.db), created from esquema.sql when missing.
// There is no directory server and no mail server here: autenticaUsuarioAD refuses, and SendEmail
// writes each message to the pickup folder correo/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Services;
using Mono.Data.Sqlite;

[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class WS_Template : WebService
{
    private static readonly object candado = new object();

    #region acceso a datos

    private static SqliteConnection abrir()
    {
        string ls_ruta = HttpContext.Current.Server.MapPath("~/App_Data/SyleRo.db");
        lock (candado)
        {
            bool lb_nueva = !File.Exists(ls_ruta);
            if (lb_nueva)
                Directory.CreateDirectory(Path.GetDirectoryName(ls_ruta));
            SqliteConnection cn = new SqliteConnection("Data Source=" + ls_ruta);
            cn.Open();
            if (lb_nueva)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(HttpContext.Current.Server.MapPath("~/esquema.sql")), cn))
                    cmd.ExecuteNonQuery();
            }
            return cn;
        }
    }

    /// <summary>Arma el comando con sus parámetros, dados en pares nombre, valor.</summary>
    private static SqliteCommand comando(SqliteConnection cn, string ls_sql, object[] parametros)
    {
        SqliteCommand cmd = new SqliteCommand(ls_sql, cn);
        for (int i = 0; i < parametros.Length; i += 2)
        {
            object valor = parametros[i + 1];
            if (valor is bool) valor = (bool)valor ? 1 : 0;
            if (valor is DateTime) valor = ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            cmd.Parameters.Add(new SqliteParameter((string)parametros[i], valor ?? DBNull.Value));
        }
        return cmd;
    }

    /// <summary>
    /// Devuelve el resultado en un DataSet; las columnas enteras van como Int32 y las decimales
    /// como Double, que es como las leen las páginas.
    /// </summary>
    private static DataSet consulta(string ls_sql, params object[] parametros)
    {
        DataTable dt = new DataTable("Tabla");
        using (SqliteConnection cn = abrir())
        using (SqliteCommand cmd = comando(cn, ls_sql, parametros))
        using (SqliteDataReader lector = cmd.ExecuteReader())
        {
            List<object[]> filas = new List<object[]>();
            while (lector.Read())
            {
                object[] valores = new object[lector.FieldCount];
                lector.GetValues(valores);
                filas.Add(valores);
            }
            for (int i = 0; i < lector.FieldCount; i++)
            {
                List<object> valores = filas.Select(f => f[i]).Where(v => v != null && v != DBNull.Value).ToList();
                Type tipo = typeof(string);
                if (valores.Count > 0 && valores.All(v => v is long || v is int))
                    tipo = typeof(int);
                else if (valores.Count > 0 && valores.All(v => v is long || v is int || v is double))
                    tipo = typeof(double);
                dt.Columns.Add(lector.GetName(i), tipo);
            }
            foreach (object[] fila in filas)
            {
                DataRow dr = dt.NewRow();
                for (int i = 0; i < fila.Length; i++)
                    dr[i] = fila[i] == null || fila[i] == DBNull.Value ? DBNull.Value : Convert.ChangeType(fila[i], dt.Columns[i].DataType, CultureInfo.InvariantCulture);
                dt.Rows.Add(dr);
            }
        }
        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        return ds;
    }

    private static int ejecuta(string ls_sql, params object[] parametros)
    {
        using (SqliteConnection cn = abrir())
        using (SqliteCommand cmd = comando(cn, ls_sql, parametros))
            return cmd.ExecuteNonQuery();
    }

    /// <summary>Ejecuta un INSERT y devuelve el código generado.</summary>
    private static int inserta(string ls_sql, params object[] parametros)
    {
        using (SqliteConnection cn = abrir())
        {
            using (SqliteCommand cmd = comando(cn, ls_sql, parametros))
                cmd.ExecuteNonQuery();
            using (SqliteCommand cmd = new SqliteCommand("SELECT last_insert_rowid()", cn))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }
    }

    private static object escalar(string ls_sql, params object[] parametros)
    {
        using (SqliteConnection cn = abrir())
        using (SqliteCommand cmd = comando(cn, ls_sql, parametros))
            return cmd.ExecuteScalar();
    }

    // Costo de un registro de impresión: sus páginas por el costo del tipo de página de su
    // sub-empresa, buscado por la homologación que trae el archivo.
    private const string ls_registrosConCosto =
        " FROM REGISTRO_IMPRESION R" +
        " LEFT JOIN COSTO_SUBEMPRESA C ON C.CODIGO_SBE = R.CODIGO_SBE AND C.HOMOLOGACION_CSBE = R.TIPO_PAGINA_RIM" +
        " LEFT JOIN COSTO O ON O.CODIGO_COS = C.CODIGO_COS ";

    private const string ls_tipoPagina = "IFNULL(O.NOMBRE_COS, R.TIPO_PAGINA_RIM)";

    private const string ls_costoRegistro = "(R.PAGINAS_RIM * IFNULL(C.COSTO_CSBE, 0))";

    // Ciclo 0 es el abierto: los registros que ningún cierre tomó aún.
    private const string ls_filtroCiclo = " ((@ciclo = 0 AND R.CODIGO_CIM IS NULL) OR R.CODIGO_CIM = @ciclo) ";

    private const string ls_filtroUsuario = " R.USUARIO_RIM LIKE '%' || @usuario || '%' ";

    #endregion

    #region ingreso y usuarios

    [WebMethod]
    public DataSet fn_consulta_parametro(string as_codigoEmpresarial)
    {
        DataSet ds = consulta("SELECT P.AD_PATH_PAR, E.CODIGO_EMP FROM EMPRESA E LEFT JOIN PARAMETRO P ON P.CODIGO_EMP = E.CODIGO_EMP" +
            " WHERE E.CODIGO_EMPRESA_EMP = @codigo AND E.ESTADO_EMP = 1", "@codigo", as_codigoEmpresarial);
        if (ds.Tables[0].Rows.Count == 0)
        {
            // Código empresarial desconocido: una tabla sin columnas.
            ds = new DataSet();
            ds.Tables.Add(new DataTable("Tabla"));
        }
        return ds;
    }

    [WebMethod]
    public bool fn_autenticaPorActiveDirectory(string as_loguin)
    {
        return Convert.ToInt32(escalar("SELECT COUNT(*) FROM USUARIO WHERE LOGUIN_USR = @loguin AND DIRECTORIOACTIVO_USR = 1", "@loguin", as_loguin)) > 0;
    }

    [WebMethod]
    public DataSet autenticaUsuario(string as_loguin, string as_clave, int ai_origen, string as_codigoEmpresarial)
    {
        return consulta("SELECT CASE WHEN U.CLAVE_USR = @clave THEN '0' ELSE '1' END AS Error," +
            " CASE WHEN U.CLAVE_USR = @clave THEN 'Bienvenido.' ELSE 'Error: La clave ingresada es incorrecta.' END AS Mensaje," +
            " U.CODIGO_USR, U.CODIGO_SBE, CASE WHEN U.CAMBIOCLAVE_USR = 1 THEN 'True' ELSE 'False' END AS CAMBIOCLAVE_USR" +
            " FROM USUARIO U JOIN EMPRESA E ON E.CODIGO_EMP = U.CODIGO_EMP" +
            " WHERE U.LOGUIN_USR = @loguin AND E.CODIGO_EMPRESA_EMP = @codigo AND U.ESTADO_USR = 1",
            "@clave", as_clave, "@loguin", as_loguin, "@codigo", as_codigoEmpresarial);
    }

    /// <summary>Sin servidor de directorio aquí: siempre rechaza.</summary>
    [WebMethod]
    public DataSet autenticaUsuarioAD(string as_loguin, string as_clave, string as_pathAD, int ai_codigoEmpresa)
    {
        return consulta("SELECT '1' AS Error, 'Error: No hay un servidor de directorio activo disponible.' AS Mensaje");
    }

    [WebMethod]
    public DatosUsuario fn_datosUsuario(int ai_codigoUsuario, int ai_codigoSubEmpresa)
    {
        DataRow dr = consulta("SELECT U.CODIGO_USR, U.CODIGO_EMP, S.CODIGO_SBE, U.NOMBRE_USR || ' ' || IFNULL(U.APELLIDO_USR, '') AS NOMBRE," +
            " U.CARGO_USR, E.CODIGO_EMPRESA_EMP, U.HOMOLOGA_USR, U.CONTROLTOTAL_USR, S.MODIFICAUSUARIO_SES, U.LOGUIN_USR" +
            " FROM USUARIO U JOIN EMPRESA E ON E.CODIGO_EMP = U.CODIGO_EMP JOIN SUBEMPRESA S ON S.CODIGO_SBE = @sbe" +
            " WHERE U.CODIGO_USR = @usuario", "@sbe", ai_codigoSubEmpresa, "@usuario", ai_codigoUsuario).Tables[0].Rows[0];
        DatosUsuario datos = new DatosUsuario();
        datos.gi_codigoUsuario = Convert.ToInt32(dr["CODIGO_USR"]);
        datos.gi_codigoEmpresa = Convert.ToInt32(dr["CODIGO_EMP"]);
        datos.gi_codigoSubEmpresa = Convert.ToInt32(dr["CODIGO_SBE"]);
        datos.gs_nombre = dr["NOMBRE"].ToString().Trim();
        datos.gs_cargo = dr["CARGO_USR"].ToString();
        datos.gs_codigoEmpresarial = dr["CODIGO_EMPRESA_EMP"].ToString();
        datos.gs_homologaUsuario = dr["HOMOLOGA_USR"].ToString();
        datos.gb_controlTotal = Convert.ToInt32(dr["CONTROLTOTAL_USR"]) == 1;
        datos.gb_modificarUsuario = Convert.ToInt32(dr["MODIFICAUSUARIO_SES"]) == 1;
        datos.gs_loguin = dr["LOGUIN_USR"].ToString();
        return datos;
    }

    [WebMethod]
    public bool fn_cambio_clave(int ai_codigoUsuario, string as_clave)
    {
        return ejecuta("UPDATE USUARIO SET CLAVE_USR = @clave, CAMBIOCLAVE_USR = 0 WHERE CODIGO_USR = @usuario",
            "@clave", as_clave, "@usuario", ai_codigoUsuario) > 0;
    }

    /// <summary>
    /// Pone una clave temporal al usuario, que deberá cambiarla al ingresar, y se la envía a su correo.
    /// </summary>
    [WebMethod]
    public string fn_reseteaClavePorUsuario(string as_codigoEmpresarial, string as_loguin)
    {
        DataTable dt = consulta("SELECT U.CODIGO_USR, U.EMAIL_USR FROM USUARIO U JOIN EMPRESA E ON E.CODIGO_EMP = U.CODIGO_EMP" +
            " WHERE U.LOGUIN_USR = @loguin AND E.CODIGO_EMPRESA_EMP = @codigo AND U.ESTADO_USR = 1",
            "@loguin", as_loguin, "@codigo", as_codigoEmpresarial).Tables[0];
        if (dt.Rows.Count == 0)
            return "Error: No se encontró el usuario en la empresa ingresada.";
        if (dt.Rows[0]["EMAIL_USR"].ToString().Trim().Length == 0)
            return "Error: El usuario no tiene un correo registrado.";

        // La clave se guarda como la compara el ingreso: SHA-256 en Base64 de la clave más el usuario.
        string ls_clave = Guid.NewGuid().ToString("N").Substring(0, 8);
        string ls_resumen;
        using (SHA256 sha = SHA256.Create())
            ls_resumen = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(ls_clave + as_loguin)));
        ejecuta("UPDATE USUARIO SET CLAVE_USR = @clave, CAMBIOCLAVE_USR = 1 WHERE CODIGO_USR = @usuario",
            "@clave", ls_resumen, "@usuario", dt.Rows[0]["CODIGO_USR"]);

        string ls_texto = escalar("SELECT TEXTO_TCO FROM TEXTO_CORREO WHERE NOMBRE_TCO = 'RESETEO_CLAVE'").ToString();
        string ls_respuesta = SendEmail(string.Format(ls_texto, ls_clave), dt.Rows[0]["EMAIL_USR"].ToString());
        return ls_respuesta.StartsWith("Error") ? ls_respuesta : "Se envió una clave temporal al correo del usuario.";
    }

    [WebMethod]
    public DataSet devuelvePaginasDisponiblesParaUsuario(int ai_codigoUsuario, int ai_codigoSubEmpresa, DateTime ad_fecha)
    {
        return consulta("SELECT DISTINCT P.CODIGO_PAG, P.NOMBRE_PAG, P.LINK_PAG, P.GRUPO_PAG, IFNULL(P.GRAFICO_PAG, '') AS GRAFICO_PAG," +
            " IFNULL(P.ICONO_GRU_PAG, '') AS ICONO_GRU_PAG, P.ORDEN_PAG FROM PAGINA P" +
            " JOIN MENU_PERFIL M ON M.CODIGO_PAG = P.CODIGO_PAG AND M.ESTAACTIVO_MPE = 1" +
            " JOIN PERFIL F ON F.CODIGO_PUS = M.CODIGO_PUS AND F.ESTAACTIVO_PUS = 1 AND F.CODIGO_SBE = @sbe" +
            " JOIN USUARIO_PERFIL U ON U.CODIGO_PUS = F.CODIGO_PUS AND U.ESTAACTIVO_UPE = 1 AND U.CODIGO_USR = @usuario" +
            " ORDER BY P.GRUPO_PAG, P.ORDEN_PAG", "@sbe", ai_codigoSubEmpresa, "@usuario", ai_codigoUsuario);
    }

    [WebMethod]
    public DataSet devuelveRegistroUsuarios(int ai_subEmpresa)
    {
        return consulta("SELECT CODIGO_USR, CODIGO_EMP, CODIGO_SBE, IDENTIFICACION_USR, NOMBRE_USR, APELLIDO_USR, LOGUIN_USR, ALIAS_USR," +
            " CARGO_USR, EMAIL_USR, TELEFONO_USR, CELULAR_USR, DIRECCION_USR, ESTADO_USR, CONTROLGARITA_USR, HOMOLOGA_USR" +
            " FROM USUARIO WHERE CODIGO_SBE = @sbe ORDER BY NOMBRE_USR", "@sbe", ai_subEmpresa);
    }

    [WebMethod]
    public int fn_insertaActualizaUsuario(int ai_codigo, int ai_codigoEmpresa, int ai_codigoSubEmpresa, string as_identificacion, string as_nombre, string as_apellido, string as_loguin, string as_alias, string as_cargo, string as_clave, string as_email, string as_telefono, string as_celular, string as_direccion, bool ab_estado, int ai_usuarioProcesa, bool ab_controlEnGarita, string as_homologa)
    {
        object[] datos = { "@codigo", ai_codigo, "@emp", ai_codigoEmpresa, "@sbe", ai_codigoSubEmpresa, "@identificacion", as_identificacion,
            "@nombre", as_nombre, "@apellido", as_apellido, "@loguin", as_loguin, "@alias", as_alias, "@cargo", as_cargo, "@clave", as_clave,
            "@email", as_email, "@telefono", as_telefono, "@celular", as_celular, "@direccion", as_direccion, "@estado", ab_estado,
            "@procesa", ai_usuarioProcesa, "@garita", ab_controlEnGarita, "@homologa", as_homologa };
        if (ai_codigo == 0)
            return inserta("INSERT INTO USUARIO (CODIGO_EMP, CODIGO_SBE, IDENTIFICACION_USR, NOMBRE_USR, APELLIDO_USR, LOGUIN_USR, ALIAS_USR," +
                " CARGO_USR, CLAVE_USR, EMAIL_USR, TELEFONO_USR, CELULAR_USR, DIRECCION_USR, ESTADO_USR, USUARIOPROCESA_USR, CONTROLGARITA_USR, HOMOLOGA_USR)" +
                " VALUES (@emp, @sbe, @identificacion, @nombre, @apellido, @loguin, @alias, @cargo, @clave, @email, @telefono, @celular," +
                " @direccion, @estado, @procesa, @garita, @homologa)", datos);
        ejecuta("UPDATE USUARIO SET CODIGO_EMP = @emp, CODIGO_SBE = @sbe, IDENTIFICACION_USR = @identificacion, NOMBRE_USR = @nombre," +
            " APELLIDO_USR = @apellido, LOGUIN_USR = @loguin, ALIAS_USR = @alias, CARGO_USR = @cargo," +
            " CLAVE_USR = CASE WHEN IFNULL(@clave, '') = '' THEN CLAVE_USR ELSE @clave END, EMAIL_USR = @email, TELEFONO_USR = @telefono," +
            " CELULAR_USR = @celular, DIRECCION_USR = @direccion, ESTADO_USR = @estado, USUARIOPROCESA_USR = @procesa," +
            " CONTROLGARITA_USR = @garita, HOMOLOGA_USR = @homologa WHERE CODIGO_USR = @codigo", datos);
        return ai_codigo;
    }

    [WebMethod]
    public DataSet devuelveListaPerfilUsuarios(int ai_codigoUsuario, int ai_subEmpresa)
    {
        return consulta("SELECT P.CODIGO_PUS, P.NOMBRE_PUS, P.DESCRIPCION_PUS," +
            " CASE WHEN U.ESTAACTIVO_UPE = 1 THEN 1 ELSE 0 END AS ASIGNADO FROM PERFIL P" +
            " LEFT JOIN USUARIO_PERFIL U ON U.CODIGO_PUS = P.CODIGO_PUS AND U.CODIGO_USR = @usuario" +
            " WHERE P.CODIGO_SBE = @sbe AND P.ESTAACTIVO_PUS = 1 ORDER BY P.NOMBRE_PUS", "@usuario", ai_codigoUsuario, "@sbe", ai_subEmpresa);
    }

    [WebMethod]
    public int fn_insertaActualizaPerfilesUsuario(int ai_codigoUsuario, int ai_codigoPerfil, bool ab_estaActivo)
    {
        return ejecuta("INSERT OR REPLACE INTO USUARIO_PERFIL (CODIGO_USR, CODIGO_PUS, ESTAACTIVO_UPE) VALUES (@usuario, @perfil, @activo)",
            "@usuario", ai_codigoUsuario, "@perfil", ai_codigoPerfil, "@activo", ab_estaActivo);
    }

    #endregion

    #region correo

    [WebMethod]
    public DataSet fn_consultaParametrosSMTP()
    {
        return consulta("SELECT CODIGO_SMT, SERVIDOR_SMT, PUERTO_SMT, REMITENTE_SMT, ASUNTO_SMT FROM PARAMETRO_SMTP");
    }

    [WebMethod]
    public DataSet devuelveTextoCorreo()
    {
        return consulta("SELECT CODIGO_TCO, NOMBRE_TCO, TEXTO_TCO FROM TEXTO_CORREO");
    }

    /// <summary>Sin servidor de correo aquí: el mensaje queda en la carpeta correo/.</summary>
    [WebMethod]
    public string SendEmail(string body, string sendTo)
    {
        try
        {
            DataRow smtp = fn_consultaParametrosSMTP().Tables[0].Rows[0];
            string ls_carpeta = Server.MapPath("~/correo");
            Directory.CreateDirectory(ls_carpeta);
            using (MailMessage mensaje = new MailMessage(smtp["REMITENTE_SMT"].ToString(), sendTo, smtp["ASUNTO_SMT"].ToString(), body))
            using (SmtpClient cliente = new SmtpClient(smtp["SERVIDOR_SMT"].ToString(), Convert.ToInt32(smtp["PUERTO_SMT"])))
            {
                cliente.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                cliente.PickupDirectoryLocation = ls_carpeta;
                cliente.Send(mensaje);
            }
            return "Correo enviado a " + sendTo + ".";
        }
        catch (Exception ex)
        {
            return "Error: No se pudo enviar el correo. " + ex.Message;
        }
    }

    #endregion

    #region empresas y sub-empresas

    [WebMethod]
    public DataSet devuelveListaDeEmpresa(string sl_nombre, bool ab_estaActivo, bool ab_todasLasEmpresas, int ai_codigoEmpresa)
    {
        return consulta("SELECT CODIGO_EMP, DESCRIPCION_EMP, REPRESENTANTE_EMP, TELEFONO_EMP, CORREO_EMP, RUC_EMP, CODIGO_EMPRESA_EMP, ESTADO_EMP" +
            " FROM EMPRESA WHERE DESCRIPCION_EMP LIKE '%' || @nombre || '%' AND (@activos = 0 OR ESTADO_EMP = 1)" +
            " AND (@todas = 1 OR CODIGO_EMP = @emp) ORDER BY DESCRIPCION_EMP",
            "@nombre", sl_nombre ?? "", "@activos", ab_estaActivo, "@todas", ab_todasLasEmpresas, "@emp", ai_codigoEmpresa);
    }

    [WebMethod]
    public int fn_insertaActualizaEmpresa(int ai_codigoEmpresa, string as_nombre, string as_representante, string as_telefono, string as_email, string as_ruc, string as_codigoAcceso, bool ab_estaActivo)
    {
        object[] datos = { "@codigo", ai_codigoEmpresa, "@nombre", as_nombre, "@representante", as_representante, "@telefono", as_telefono,
            "@email", as_email, "@ruc", as_ruc, "@acceso", as_codigoAcceso, "@activo", ab_estaActivo };
        if (ai_codigoEmpresa == 0)
            return inserta("INSERT INTO EMPRESA (DESCRIPCION_EMP, REPRESENTANTE_EMP, TELEFONO_EMP, CORREO_EMP, RUC_EMP, CODIGO_EMPRESA_EMP, ESTADO_EMP)" +
                " VALUES (@nombre, @representante, @telefono, @email, @ruc, @acceso, @activo)", datos);
        ejecuta("UPDATE EMPRESA SET DESCRIPCION_EMP = @nombre, REPRESENTANTE_EMP = @representante, TELEFONO_EMP = @telefono, CORREO_EMP = @email," +
            " RUC_EMP = @ruc, CODIGO_EMPRESA_EMP = @acceso, ESTADO_EMP = @activo WHERE CODIGO_EMP = @codigo", datos);
        return ai_codigoEmpresa;
    }

    [WebMethod]
    public DataSet devuelveListaDeSubEmpresa(int ai_codigoEmpresa, string as_nombre, bool ab_estaActivo)
    {
        return consulta("SELECT CODIGO_SBE, CODIGO_EMP, NOMBRE_SBE, DESCRIPCION_SBE, REPRESENTANTE_SBE, DIRECCION_SBE, TELEFONO_SBE, CORREO_SBE," +
            " RUC_SBE, ESTAACTIVO_SBE, MODIFICAUSUARIO_SES, MANEJA_VOLUMETRIA_SES, SOLICITA_PROVEEDOR_SES, SOLICITA_CLIENTE_SES," +
            " EMPAQ_ANT_DESP_SES, VALIDA_EANS_SES, IMPRIMIR_COD_QR_SBI FROM SUBEMPRESA" +
            " WHERE CODIGO_EMP = @emp AND NOMBRE_SBE LIKE '%' || @nombre || '%' AND (@activos = 0 OR ESTAACTIVO_SBE = 1) ORDER BY NOMBRE_SBE",
            "@emp", ai_codigoEmpresa, "@nombre", as_nombre ?? "", "@activos", ab_estaActivo);
    }

    [WebMethod]
    public int fn_insertaActualizaSubEmpresa(int ai_codigoSubEmpresa, int ai_codigoEmpresa, string as_nombre, string as_descripcion, string as_representante, string as_direccion, string as_telefono, string as_email, string as_ruc, bool ab_estaActivo, bool ab_modificaUsuario)
    {
        object[] datos = { "@codigo", ai_codigoSubEmpresa, "@emp", ai_codigoEmpresa, "@nombre", as_nombre, "@descripcion", as_descripcion,
            "@representante", as_representante, "@direccion", as_direccion, "@telefono", as_telefono, "@email", as_email, "@ruc", as_ruc,
            "@activo", ab_estaActivo, "@modifica", ab_modificaUsuario };
        if (ai_codigoSubEmpresa == 0)
        {
            int li_codigo = inserta("INSERT INTO SUBEMPRESA (CODIGO_EMP, NOMBRE_SBE, DESCRIPCION_SBE, REPRESENTANTE_SBE, DIRECCION_SBE, TELEFONO_SBE," +
                " CORREO_SBE, RUC_SBE, ESTAACTIVO_SBE, MODIFICAUSUARIO_SES) VALUES (@emp, @nombre, @descripcion, @representante, @direccion," +
                " @telefono, @email, @ruc, @activo, @modifica)", datos);
            // Cada sub-empresa tiene sus parámetros de carga de archivo.
            ejecuta("INSERT INTO PARAMETRO_CARGA_ARCHIVO (CODIGO_SBE, PATH_ARCHIVO_PCA, HOJA_NOMBRE_PCA, INTERVALO_MINUTOS_PCA, HORA_EJECUCION_PCA)" +
                " VALUES (@sbe, '', 'Hoja1', '60', '23:00')", "@sbe", li_codigo);
            return li_codigo;
        }
        ejecuta("UPDATE SUBEMPRESA SET CODIGO_EMP = @emp, NOMBRE_SBE = @nombre, DESCRIPCION_SBE = @descripcion, REPRESENTANTE_SBE = @representante," +
            " DIRECCION_SBE = @direccion, TELEFONO_SBE = @telefono, CORREO_SBE = @email, RUC_SBE = @ruc, ESTAACTIVO_SBE = @activo," +
            " MODIFICAUSUARIO_SES = @modifica WHERE CODIGO_SBE = @codigo", datos);
        return ai_codigoSubEmpresa;
    }

    [WebMethod]
    public void actualizaSubEmpresaConfig(int ai_codigoSubEmpresa, bool ab_manejaVolumetria, bool ab_solicitaProveedor, bool ab_solicitaCliente, bool ab_empaquetaAntesDespacho, bool ab_validaEans)
    {
        ejecuta("UPDATE SUBEMPRESA SET MANEJA_VOLUMETRIA_SES = @volumetria, SOLICITA_PROVEEDOR_SES = @proveedor, SOLICITA_CLIENTE_SES = @cliente," +
            " EMPAQ_ANT_DESP_SES = @empaquetado, VALIDA_EANS_SES = @eans WHERE CODIGO_SBE = @sbe",
            "@volumetria", ab_manejaVolumetria, "@proveedor", ab_solicitaProveedor, "@cliente", ab_solicitaCliente,
            "@empaquetado", ab_empaquetaAntesDespacho, "@eans", ab_validaEans, "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public SubEmpresaFormatoImpresion devuelveFormatoDeImpresionDeSubEmpresa(int ai_codigoSubEmpresa)
    {
        SubEmpresaFormatoImpresion formato = new SubEmpresaFormatoImpresion();
        formato.gi_codigoSubEmpresa = ai_codigoSubEmpresa;
        formato.gb_imprimirCodigoQR = Convert.ToInt32(escalar("SELECT IFNULL(MAX(IMPRIMIR_COD_QR_SBI), 0) FROM SUBEMPRESA WHERE CODIGO_SBE = @sbe",
            "@sbe", ai_codigoSubEmpresa)) == 1;
        return formato;
    }

    /// <summary>Sub-empresas en que el usuario trabaja: todas las de la empresa si tiene control total.</summary>
    [WebMethod]
    public DataSet devuelveListaSubEmpresaPorUsuario(int ai_codigoUsuario, int ai_codigoEmpresa)
    {
        return consulta("SELECT S.CODIGO_SBE, S.NOMBRE_SBE, CASE WHEN U.CONTROLTOTAL_USR = 1 OR A.ESTAACTIVO_USE = 1 THEN 1 ELSE 0 END AS ASIGNADO" +
            " FROM SUBEMPRESA S JOIN USUARIO U ON U.CODIGO_USR = @usuario" +
            " LEFT JOIN USUARIO_SUBEMPRESA A ON A.CODIGO_SBE = S.CODIGO_SBE AND A.CODIGO_USR = U.CODIGO_USR" +
            " WHERE S.CODIGO_EMP = @emp ORDER BY S.NOMBRE_SBE", "@usuario", ai_codigoUsuario, "@emp", ai_codigoEmpresa);
    }

    /// <summary>Sub-empresas de la empresa, marcadas las que el usuario tiene asignadas.</summary>
    [WebMethod]
    public DataSet devuelveListaSubEmpresas(int ai_codigoUsuario, int ai_codigoEmpresa)
    {
        return consulta("SELECT S.CODIGO_SBE, S.NOMBRE_SBE, CASE WHEN A.ESTAACTIVO_USE = 1 THEN 1 ELSE 0 END AS ASIGNADO FROM SUBEMPRESA S" +
            " LEFT JOIN USUARIO_SUBEMPRESA A ON A.CODIGO_SBE = S.CODIGO_SBE AND A.CODIGO_USR = @usuario" +
            " WHERE S.CODIGO_EMP = @emp ORDER BY S.NOMBRE_SBE", "@usuario", ai_codigoUsuario, "@emp", ai_codigoEmpresa);
    }

    [WebMethod]
    public DataSet fn_actualizaSubEmpresasUsuario(int ai_codigoUsuario, int ai_codigoSubEmpresa, bool ab_estaActivo, int ai_codigoEmpresa)
    {
        ejecuta("INSERT OR REPLACE INTO USUARIO_SUBEMPRESA (CODIGO_USR, CODIGO_SBE, ESTAACTIVO_USE) VALUES (@usuario, @sbe, @activo)",
            "@usuario", ai_codigoUsuario, "@sbe", ai_codigoSubEmpresa, "@activo", ab_estaActivo);
        return devuelveListaSubEmpresas(ai_codigoUsuario, ai_codigoEmpresa);
    }

    #endregion

    #region perfiles y páginas

    [WebMethod]
    public DataSet devuelveListaDePerfiles(string sl_nombre, int ai_subEmpresa, bool ab_estaActivo)
    {
        return consulta("SELECT CODIGO_PUS, NOMBRE_PUS, DESCRIPCION_PUS, AREA_PUS, ESTAACTIVO_PUS FROM PERFIL" +
            " WHERE CODIGO_SBE = @sbe AND NOMBRE_PUS LIKE '%' || @nombre || '%' AND (@activos = 0 OR ESTAACTIVO_PUS = 1) ORDER BY NOMBRE_PUS",
            "@sbe", ai_subEmpresa, "@nombre", sl_nombre ?? "", "@activos", ab_estaActivo);
    }

    [WebMethod]
    public int fn_insertaActualizaPerfiles(int ai_codigoPerfil, int ai_codigoSubEmpresa, string as_nombre, string as_descripcion, string as_area, bool ab_estaActivo)
    {
        object[] datos = { "@codigo", ai_codigoPerfil, "@sbe", ai_codigoSubEmpresa, "@nombre", as_nombre, "@descripcion", as_descripcion,
            "@area", as_area, "@activo", ab_estaActivo };
        if (ai_codigoPerfil <= 0)
            return inserta("INSERT INTO PERFIL (CODIGO_SBE, NOMBRE_PUS, DESCRIPCION_PUS, AREA_PUS, ESTAACTIVO_PUS)" +
                " VALUES (@sbe, @nombre, @descripcion, @area, @activo)", datos);
        ejecuta("UPDATE PERFIL SET CODIGO_SBE = @sbe, NOMBRE_PUS = @nombre, DESCRIPCION_PUS = @descripcion, AREA_PUS = @area," +
            " ESTAACTIVO_PUS = @activo WHERE CODIGO_PUS = @codigo", datos);
        return ai_codigoPerfil;
    }

    [WebMethod]
    public DataSet devuelveListaMenuPorPerfil(string sl_nombre, int ai_codigoPerfil)
    {
        return consulta("SELECT P.CODIGO_PAG, P.NOMBRE_PAG, P.LINK_PAG, P.GRUPO_PAG, CASE WHEN M.ESTAACTIVO_MPE = 1 THEN 1 ELSE 0 END AS ESTAACTIVO_MPE" +
            " FROM PAGINA P LEFT JOIN MENU_PERFIL M ON M.CODIGO_PAG = P.CODIGO_PAG AND M.CODIGO_PUS = @perfil" +
            " WHERE P.NOMBRE_PAG LIKE '%' || @nombre || '%' ORDER BY P.GRUPO_PAG, P.ORDEN_PAG", "@perfil", ai_codigoPerfil, "@nombre", sl_nombre ?? "");
    }

    [WebMethod]
    public int fn_insertaActualizaPaginas(int ai_codigoPagina, int ai_codigoPerfil, bool ab_estaActivo)
    {
        return ejecuta("INSERT OR REPLACE INTO MENU_PERFIL (CODIGO_PAG, CODIGO_PUS, ESTAACTIVO_MPE) VALUES (@pagina, @perfil, @activo)",
            "@pagina", ai_codigoPagina, "@perfil", ai_codigoPerfil, "@activo", ab_estaActivo);
    }

    #endregion

    #region proveedores

    [WebMethod]
    public DataSet devuelveListaDeProveedores(string as_ruc, string as_descripcion, string as_codigoHomologacion, int ai_codigoEmpresa, bool ab_estaActivo)
    {
        return consulta("SELECT CODIGO_PRV, DESCRIPCION_PRV, RUC_PRV, DIRECCION_PRV, TELEFONO_PRV, EMAIL_PRV, CODIGO_HOMOL_PRV, ESTAACTIVO_PRV" +
            " FROM PROVEEDOR WHERE CODIGO_EMP = @emp AND IFNULL(RUC_PRV, '') LIKE '%' || @ruc || '%'" +
            " AND DESCRIPCION_PRV LIKE '%' || @descripcion || '%' AND IFNULL(CODIGO_HOMOL_PRV, '') LIKE '%' || @homologacion || '%'" +
            " AND (@activos = 0 OR ESTAACTIVO_PRV = 1) ORDER BY DESCRIPCION_PRV",
            "@emp", ai_codigoEmpresa, "@ruc", as_ruc ?? "", "@descripcion", as_descripcion ?? "", "@homologacion", as_codigoHomologacion ?? "",
            "@activos", ab_estaActivo);
    }

    [WebMethod]
    public string creaActualizaProveedor(int ai_codigoProveedor, int ai_codigoSubEmpresa, int ai_codigoUsuario, string as_descripcion, string as_ruc, string as_direccion, string as_telefono, string as_email, string as_codigoHomologacion, bool ab_estaActivo)
    {
        object[] datos = { "@codigo", ai_codigoProveedor, "@sbe", ai_codigoSubEmpresa, "@usuario", ai_codigoUsuario, "@descripcion", as_descripcion,
            "@ruc", as_ruc, "@direccion", as_direccion, "@telefono", as_telefono, "@email", as_email, "@homologacion", as_codigoHomologacion,
            "@activo", ab_estaActivo };
        if (ai_codigoProveedor == 0)
        {
            int li_codigo = inserta("INSERT INTO PROVEEDOR (CODIGO_EMP, CODIGO_SBE, CODIGO_USR, DESCRIPCION_PRV, RUC_PRV, DIRECCION_PRV, TELEFONO_PRV," +
                " EMAIL_PRV, CODIGO_HOMOL_PRV, ESTAACTIVO_PRV) SELECT CODIGO_EMP, @sbe, @usuario, @descripcion, @ruc, @direccion, @telefono, @email," +
                " @homologacion, @activo FROM SUBEMPRESA WHERE CODIGO_SBE = @sbe", datos);
            return "Proveedor " + li_codigo + " creado con éxito.";
        }
        ejecuta("UPDATE PROVEEDOR SET CODIGO_USR = @usuario, DESCRIPCION_PRV = @descripcion, RUC_PRV = @ruc, DIRECCION_PRV = @direccion," +
            " TELEFONO_PRV = @telefono, EMAIL_PRV = @email, CODIGO_HOMOL_PRV = @homologacion, ESTAACTIVO_PRV = @activo WHERE CODIGO_PRV = @codigo", datos);
        return "Proveedor " + ai_codigoProveedor + " actualizado con éxito.";
    }

    #endregion

    #region tipos de página y parámetros de importación

    [WebMethod]
    public DataSet devuelvePaginasCostos(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT C.CODIGO_CSBE, C.CODIGO_COS, O.NOMBRE_COS, O.DESCRIPCION_COS, C.HOMOLOGACION_CSBE, C.COSTO_CSBE, C.ESTAACTIVO_CSBE" +
            " FROM COSTO_SUBEMPRESA C JOIN COSTO O ON O.CODIGO_COS = C.CODIGO_COS WHERE C.CODIGO_SBE = @sbe AND C.ESTAACTIVO_CSBE = 1" +
            " ORDER BY O.NOMBRE_COS", "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public DataSet devuelvePaginasImpresion(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT O.CODIGO_COS, O.NOMBRE_COS, O.DESCRIPCION_COS, CASE WHEN C.ESTAACTIVO_CSBE = 1 THEN 1 ELSE 0 END AS ASIGNADO" +
            " FROM COSTO O LEFT JOIN COSTO_SUBEMPRESA C ON C.CODIGO_COS = O.CODIGO_COS AND C.CODIGO_SBE = @sbe ORDER BY O.NOMBRE_COS",
            "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public void activaInactivaPaginas(int ai_codigoSubEmpresa, int ai_codigoCosto, bool ab_estaActivo)
    {
        ejecuta("INSERT INTO COSTO_SUBEMPRESA (CODIGO_SBE, CODIGO_COS, ESTAACTIVO_CSBE) VALUES (@sbe, @costo, @activo)" +
            " ON CONFLICT (CODIGO_SBE, CODIGO_COS) DO UPDATE SET ESTAACTIVO_CSBE = @activo",
            "@sbe", ai_codigoSubEmpresa, "@costo", ai_codigoCosto, "@activo", ab_estaActivo);
    }

    [WebMethod]
    public int actualizaPaginaCosto(int ai_codigoCostoSubEmpresa, int ai_codigoCosto, string as_nombre, string as_homologacion, string as_descripcion, string as_costo, bool ab_estaActivo)
    {
        double ld_costo = double.Parse(as_costo, CultureInfo.InvariantCulture);
        ejecuta("UPDATE COSTO SET NOMBRE_COS = @nombre, DESCRIPCION_COS = @descripcion WHERE CODIGO_COS = @costo",
            "@nombre", as_nombre, "@descripcion", as_descripcion, "@costo", ai_codigoCosto);
        int li_filas = ejecuta("UPDATE COSTO_SUBEMPRESA SET HOMOLOGACION_CSBE = @homologacion, COSTO_CSBE = @valor, ESTAACTIVO_CSBE = @activo" +
            " WHERE CODIGO_CSBE = @codigo AND CODIGO_COS = @costo", "@homologacion", as_homologacion, "@valor", ld_costo, "@activo", ab_estaActivo,
            "@codigo", ai_codigoCostoSubEmpresa, "@costo", ai_codigoCosto);
        return li_filas > 0 ? ai_codigoCostoSubEmpresa : 0;
    }

    [WebMethod]
    public DataSet devuelveParametrosHomologacion(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT S.CODIGO_SPI, S.CODIGO_PIM, P.NOMBRE_PIM, P.DESCRIPCION_PIM, S.HOMOLOGACION_SPI, S.ESTAACTIVO_SPI" +
            " FROM SUBEMPRESA_PARAMETRO_IMPORTE S JOIN PARAMETRO_IMPORTE P ON P.CODIGO_PIM = S.CODIGO_PIM" +
            " WHERE S.CODIGO_SBE = @sbe AND S.ESTAACTIVO_SPI = 1 ORDER BY S.CODIGO_PIM", "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public DataSet devuelveParametrosImporte(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT P.CODIGO_PIM, P.NOMBRE_PIM, P.DESCRIPCION_PIM, CASE WHEN S.ESTAACTIVO_SPI = 1 THEN 1 ELSE 0 END AS ASIGNADO" +
            " FROM PARAMETRO_IMPORTE P LEFT JOIN SUBEMPRESA_PARAMETRO_IMPORTE S ON S.CODIGO_PIM = P.CODIGO_PIM AND S.CODIGO_SBE = @sbe" +
            " ORDER BY P.CODIGO_PIM", "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public void activaInactivaParametros(int ai_codigoSubEmpresa, int ai_codigoParametro, bool ab_estaActivo)
    {
        ejecuta("INSERT INTO SUBEMPRESA_PARAMETRO_IMPORTE (CODIGO_SBE, CODIGO_PIM, ESTAACTIVO_SPI) VALUES (@sbe, @parametro, @activo)" +
            " ON CONFLICT (CODIGO_SBE, CODIGO_PIM) DO UPDATE SET ESTAACTIVO_SPI = @activo",
            "@sbe", ai_codigoSubEmpresa, "@parametro", ai_codigoParametro, "@activo", ab_estaActivo);
    }

    [WebMethod]
    public int actualizaParametroHomologacion(int ai_codigoParametroSubEmpresa, int ai_codigoParametro, string as_nombre, string as_descripcion, string as_homologacion, bool ab_estaActivo)
    {
        ejecuta("UPDATE PARAMETRO_IMPORTE SET NOMBRE_PIM = @nombre, DESCRIPCION_PIM = @descripcion WHERE CODIGO_PIM = @parametro",
            "@nombre", as_nombre, "@descripcion", as_descripcion, "@parametro", ai_codigoParametro);
        int li_filas = ejecuta("UPDATE SUBEMPRESA_PARAMETRO_IMPORTE SET HOMOLOGACION_SPI = @homologacion, ESTAACTIVO_SPI = @activo" +
            " WHERE CODIGO_SPI = @codigo AND CODIGO_PIM = @parametro", "@homologacion", as_homologacion, "@activo", ab_estaActivo,
            "@codigo", ai_codigoParametroSubEmpresa, "@parametro", ai_codigoParametro);
        return li_filas > 0 ? ai_codigoParametroSubEmpresa : 0;
    }

    #endregion

    #region carga de archivo

    [WebMethod]
    public DataSet devuelveParametrosCargaArchivo(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT CODIGO_PCA, CODIGO_SBE, PATH_ARCHIVO_PCA, HOJA_NOMBRE_PCA, INTERVALO_MINUTOS_PCA, HORA_EJECUCION_PCA, ESTA_ACTIVO_PCA" +
            " FROM PARAMETRO_CARGA_ARCHIVO WHERE CODIGO_SBE = @sbe", "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public bool editaParametrosCargaArchivo(int ai_codigoParametros, string as_ruta, string as_horario, string as_intervalo, bool ab_automatica)
    {
        return ejecuta("UPDATE PARAMETRO_CARGA_ARCHIVO SET PATH_ARCHIVO_PCA = @ruta, HORA_EJECUCION_PCA = @horario, INTERVALO_MINUTOS_PCA = @intervalo," +
            " ESTA_ACTIVO_PCA = @automatica WHERE CODIGO_PCA = @codigo", "@ruta", as_ruta, "@horario", as_horario, "@intervalo", as_intervalo,
            "@automatica", ab_automatica, "@codigo", ai_codigoParametros) > 0;
    }

    /// <summary>Inserta un registro del archivo con las columnas y los valores que arma la página.</summary>
    [WebMethod]
    public void insertaRegistroImpresion(string as_columnas, string as_valores)
    {
        ejecuta("INSERT INTO REGISTRO_IMPRESION (" + as_columnas + ") VALUES (" + as_valores + ")");
    }

    [WebMethod]
    public void insertaLogCargaArchivo(int ai_codigoSubEmpresa, int ai_codigoUsuario, string as_ruta, string as_hoja, DateTime ad_fechaInicio, DateTime ad_fechaFin, string as_mensaje, bool ab_exitosa)
    {
        ejecuta("INSERT INTO LOG_CARGA_ARCHIVO (CODIGO_SBE, CODIGO_USR, RUTA_LCA, HOJA_LCA, FECHA_INICIO_LCA, FECHA_FIN_LCA, MENSAJE_LCA, EXITOSA_LCA)" +
            " VALUES (@sbe, @usuario, @ruta, @hoja, @inicio, @fin, @mensaje, @exitosa)", "@sbe", ai_codigoSubEmpresa, "@usuario", ai_codigoUsuario,
            "@ruta", as_ruta, "@hoja", as_hoja, "@inicio", ad_fechaInicio, "@fin", ad_fechaFin, "@mensaje", as_mensaje, "@exitosa", ab_exitosa);
    }

    [WebMethod]
    public DataSet devuelveUltimaCarga(int ai_codigoSubEmpresa, bool ab_exitosa)
    {
        return consulta("SELECT CODIGO_LCA, RUTA_LCA, HOJA_LCA, FECHA_INICIO_LCA, FECHA_FIN_LCA, MENSAJE_LCA FROM LOG_CARGA_ARCHIVO" +
            " WHERE CODIGO_SBE = @sbe AND EXITOSA_LCA = @exitosa ORDER BY CODIGO_LCA DESC LIMIT 1", "@sbe", ai_codigoSubEmpresa, "@exitosa", ab_exitosa);
    }

    /// <summary>Marca el inicio del ciclo abierto de la sub-empresa, si aún no lo tiene.</summary>
    [WebMethod]
    public void asignaFechaInicialCiclo(int li_codigoSbe)
    {
        ejecuta("UPDATE SUBEMPRESA SET FECHA_INICIO_CICLO_SBE = @fecha WHERE CODIGO_SBE = @sbe AND FECHA_INICIO_CICLO_SBE IS NULL",
            "@fecha", DateTime.Now, "@sbe", li_codigoSbe);
    }

    [WebMethod]
    public DataSet devuelveListaImpresorasSubEmpresa(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT DISTINCT IMPRESORA_RIM FROM REGISTRO_IMPRESION WHERE CODIGO_SBE = @sbe ORDER BY IMPRESORA_RIM", "@sbe", ai_codigoSubEmpresa);
    }

    #endregion

    #region justificación, cierre y reportes

    [WebMethod]
    public DataSet devuelveJustificacionesMensuales(int ai_codigoSubEmpresa, string as_usuario, bool ab_justificados)
    {
        return consulta("SELECT R.CODIGO_RIM, R.USUARIO_RIM, R.DOCUMENTO_RIM, R.FECHA_RIM, R.IMPRESORA_RIM, " + ls_tipoPagina + " AS TIPO_PAGINA," +
            " R.PAGINAS_RIM, IFNULL(C.COSTO_CSBE, 0) AS COSTO_PAGINA, ROUND(" + ls_costoRegistro + ", 2) AS COSTO_TOTAL, R.FECHA_CARGA_RIM," +
            " R.MOTIVO_RIM, R.FECHA_JUSTIFICA_RIM" + ls_registrosConCosto +
            " WHERE R.CODIGO_SBE = @sbe AND R.CODIGO_CIM IS NULL AND" + ls_filtroUsuario + "AND R.JUSTIFICADO_RIM = @justificados ORDER BY R.CODIGO_RIM",
            "@sbe", ai_codigoSubEmpresa, "@usuario", as_usuario ?? "", "@justificados", ab_justificados);
    }

    [WebMethod]
    public DataSet devuelveTotalesCostos(int ai_codigoSubEmpresa, string as_usuario, bool ab_justificados)
    {
        return consulta("SELECT C.CODIGO_COS, " + ls_tipoPagina + " AS TIPO_PAGINA, COUNT(*) AS CANTIDAD_DOCUMENTOS, SUM(R.PAGINAS_RIM) AS PAGINAS," +
            " ROUND(SUM(" + ls_costoRegistro + "), 2) AS COSTO_DOCUMENTO" + ls_registrosConCosto +
            " WHERE R.CODIGO_SBE = @sbe AND R.CODIGO_CIM IS NULL AND" + ls_filtroUsuario + "AND R.JUSTIFICADO_RIM = @justificados" +
            " GROUP BY C.CODIGO_COS, " + ls_tipoPagina + " ORDER BY 2", "@sbe", ai_codigoSubEmpresa, "@usuario", as_usuario ?? "", "@justificados", ab_justificados);
    }

    /// <summary>Justifica un registro; ab_cobrar dice si se cobra al usuario o queda subsidiado.</summary>
    [WebMethod]
    public void justificaConMotivo(int ai_codigoRegistro, string as_motivo, bool ab_cobrar)
    {
        ejecuta("UPDATE REGISTRO_IMPRESION SET JUSTIFICADO_RIM = 1, MOTIVO_RIM = @motivo, FECHA_JUSTIFICA_RIM = @fecha, COBRAR_RIM = @cobrar" +
            " WHERE CODIGO_RIM = @codigo", "@motivo", as_motivo, "@fecha", DateTime.Now, "@cobrar", ab_cobrar, "@codigo", ai_codigoRegistro);
    }

    /// <summary>Cierra en un ciclo nuevo los registros abiertos de la sub-empresa; false si no hay.</summary>
    [WebMethod]
    public bool ejecutaCierreMensual(int ai_codigoSubEmpresa)
    {
        DataRow dr = consulta("SELECT COUNT(*) AS REGISTROS, IFNULL(S.FECHA_INICIO_CICLO_SBE, MIN(R.FECHA_CARGA_RIM)) AS INICIO" +
            " FROM SUBEMPRESA S LEFT JOIN REGISTRO_IMPRESION R ON R.CODIGO_SBE = S.CODIGO_SBE AND R.CODIGO_CIM IS NULL" +
            " WHERE S.CODIGO_SBE = @sbe AND R.CODIGO_RIM IS NOT NULL", "@sbe", ai_codigoSubEmpresa).Tables[0].Rows[0];
        if (Convert.ToInt32(dr["REGISTROS"]) == 0)
            return false;

        DateTime ld_fin = DateTime.Now;
        int li_ciclo = inserta("INSERT INTO CIERRE_MENSUAL (CODIGO_SBE, NOMBRE_CIM, FECHA_INICIO_CIM, FECHA_FIN_CIM) VALUES (@sbe, @nombre, @inicio, @fin)",
            "@sbe", ai_codigoSubEmpresa, "@nombre", "Cierre " + ld_fin.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
            "@inicio", dr["INICIO"], "@fin", ld_fin);
        ejecuta("UPDATE REGISTRO_IMPRESION SET CODIGO_CIM = @ciclo WHERE CODIGO_SBE = @sbe AND CODIGO_CIM IS NULL", "@ciclo", li_ciclo, "@sbe", ai_codigoSubEmpresa);
        ejecuta("UPDATE SUBEMPRESA SET FECHA_INICIO_CICLO_SBE = NULL WHERE CODIGO_SBE = @sbe", "@sbe", ai_codigoSubEmpresa);
        return true;
    }

    [WebMethod]
    public DataSet devuelveListaDeCierres(int ai_codigoSubEmpresa)
    {
        return consulta("SELECT CODIGO_CIM, NOMBRE_CIM, FECHA_INICIO_CIM, FECHA_FIN_CIM FROM CIERRE_MENSUAL WHERE CODIGO_SBE = @sbe ORDER BY CODIGO_CIM DESC",
            "@sbe", ai_codigoSubEmpresa);
    }

    [WebMethod]
    public DataSet devuelveReporteConsumos(int ai_codigoSubEmpresa, int ai_codigoCiclo, string as_usuario, bool ab_cobrar, int ai_limiteHojas)
    {
        return consulta("SELECT R.USUARIO_RIM AS USUARIO, R.DOCUMENTO_RIM AS DOCUMENTO, R.FECHA_RIM AS FECHA, R.IMPRESORA_RIM AS IMPRESORA," +
            " " + ls_tipoPagina + " AS TIPO_PAGINA, R.PAGINAS_RIM AS PAGINAS, ROUND(" + ls_costoRegistro + ", 2) AS COSTO" + ls_registrosConCosto +
            " WHERE R.CODIGO_SBE = @sbe AND" + ls_filtroCiclo + "AND" + ls_filtroUsuario + "AND R.COBRAR_RIM = @cobrar AND R.PAGINAS_RIM > @limite" +
            " ORDER BY R.USUARIO_RIM, R.CODIGO_RIM", "@sbe", ai_codigoSubEmpresa, "@ciclo", ai_codigoCiclo, "@usuario", as_usuario ?? "",
            "@cobrar", ab_cobrar, "@limite", ai_limiteHojas);
    }

    [WebMethod]
    public DataSet devuelveReporteGeneralConsumos(int ai_codigoSubEmpresa, int ai_codigoCiclo, string as_usuario, bool ab_cobrar)
    {
        return consulta("SELECT R.USUARIO_RIM AS USUARIO, COUNT(*) AS DOCUMENTOS, SUM(R.PAGINAS_RIM) AS PAGINAS, ROUND(SUM(" + ls_costoRegistro + "), 2) AS COSTO" +
            ls_registrosConCosto + " WHERE R.CODIGO_SBE = @sbe AND" + ls_filtroCiclo + "AND" + ls_filtroUsuario + "AND R.COBRAR_RIM = @cobrar" +
            " GROUP BY R.USUARIO_RIM ORDER BY R.USUARIO_RIM", "@sbe", ai_codigoSubEmpresa, "@ciclo", ai_codigoCiclo, "@usuario", as_usuario ?? "",
            "@cobrar", ab_cobrar);
    }

    [WebMethod]
    public DataSet devuelveDetallesCierre(int ai_codigoCierre, int ai_codigoSbe, string as_usuario)
    {
        return consulta("SELECT R.USUARIO_RIM AS USUARIO, " + ls_tipoPagina + " AS TIPO_PAGINA, COUNT(*) AS DOCUMENTOS, SUM(R.PAGINAS_RIM) AS PAGINAS," +
            " IFNULL(C.COSTO_CSBE, 0) AS COSTO_PAGINA, ROUND(SUM(" + ls_costoRegistro + "), 2) AS COSTO" + ls_registrosConCosto +
            " WHERE R.CODIGO_SBE = @sbe AND" + ls_filtroCiclo + "AND" + ls_filtroUsuario +
            " GROUP BY R.USUARIO_RIM, " + ls_tipoPagina + ", C.COSTO_CSBE ORDER BY R.USUARIO_RIM, 2",
            "@sbe", ai_codigoSbe, "@ciclo", ai_codigoCierre, "@usuario", as_usuario ?? "");
    }

    #endregion
}

/// <summary>Datos del usuario que ingresó, como los lee el sitio.</summary>
public class DatosUsuario
{
    public int gi_codigoUsuario;
    public int gi_codigoEmpresa;
    public int gi_codigoSubEmpresa;
    public string gs_nombre;
    public string gs_cargo;
    public string gs_codigoEmpresarial;
    public string gs_homologaUsuario;
    public bool gb_controlTotal;
    public bool gb_modificarUsuario;
    public string gs_loguin;
}

public class SubEmpresaFormatoImpresion
{
    public int gi_codigoSubEmpresa;
    public bool gb_imprimirCodigoQR;
}
