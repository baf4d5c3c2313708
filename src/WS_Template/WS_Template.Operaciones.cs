/*
 * Typed SOAP client operations: each remote operation gets a synchronous method that sends its
 * arguments through the base class Invoke and casts element 0 of the reply, plus asynchronous
 * overloads that start the same call with InvokeAsync. Completion flows back through one private
 * handler per operation, which repacks the framework's InvokeCompletedEventArgs into an
 * operation-specific event argument and raises the matching event. Each operation keeps its own
 * SendOrPostCallback field, created on the first asynchronous call and reused afterwards. The
 * operation name string, the argument order and the SOAP attribute must agree, because Invoke
 * finds the request layout by that name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SyleRo.WS_Template
{
    public partial class WS_Template : SoapHttpClientProtocol
    {
        /// <summary>
        /// Completion handler for fn_insertaActualizaUsuario, run when InvokeAsync finishes; it
        /// only reports, so any server fault arrives inside the event argument rather than as a
        /// thrown exception.
        /// </summary>
        private void Onfn_insertaActualizaUsuarioOperationCompleted(object arg)
        {
            // With no subscriber the result is dropped silently; nothing else observes the
            // finished call.
            if (fn_insertaActualizaUsuarioCompleted != null)
            {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // matches what the base class posts.
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are copied into the typed argument so
                // subscribers can tell concurrent calls apart by their user state.
                fn_insertaActualizaUsuarioCompleted(this, new fn_insertaActualizaUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Document/literal, wrapped: the two arguments are serialized as child elements of a
        /// wrapper element named after the operation, in the namespace given here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveListaPerfilUsuarios", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaPerfilUsuarios(int ai_codigoUsuario, int ai_subEmpresa)
        {
            // Invoke reads this method's attribute by the name string, so renaming the method
            // without changing the string breaks the call; the array order must match the
            // parameter list.
            object[] datos = Invoke("devuelveListaPerfilUsuarios", new object[] { ai_codigoUsuario, ai_subEmpresa });

            // Element 0 holds the return value; a reply of another type makes this cast throw
            // InvalidCastException, and a SOAP fault is thrown by Invoke before reaching here.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Convenience overload that passes a null user state; only one such call should be
        /// outstanding if the completion handler must distinguish replies.
        /// </summary>
        public void devuelveListaPerfilUsuariosAsync(int ai_codigoUsuario, int ai_subEmpresa)
        {
            devuelveListaPerfilUsuariosAsync(ai_codigoUsuario, ai_subEmpresa, null);
        }

        /// <summary>
        /// Starts the request without blocking; the reply is later delivered through
        /// devuelveListaPerfilUsuariosCompleted.
        /// </summary>
        public void devuelveListaPerfilUsuariosAsync(int ai_codigoUsuario, int ai_subEmpresa, object userState)
        {
            // The callback delegate is built once per client instance and reused for every later
            // asynchronous call of this operation.
            if (devuelveListaPerfilUsuariosOperationCompleted == null)
            {
                devuelveListaPerfilUsuariosOperationCompleted = new SendOrPostCallback(OndevuelveListaPerfilUsuariosOperationCompleted);
            }
            // Same name and argument order as the synchronous call; the callback is posted back
            // through the synchronization context captured when the call starts.
            InvokeAsync("devuelveListaPerfilUsuarios", new object[] { ai_codigoUsuario, ai_subEmpresa }, devuelveListaPerfilUsuariosOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the generic completion data into devuelveListaPerfilUsuariosCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OndevuelveListaPerfilUsuariosOperationCompleted(object arg)
        {
            if (devuelveListaPerfilUsuariosCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // The raw Results array is passed along untouched; casting its first element is
                // left to the typed argument class.
                devuelveListaPerfilUsuariosCompleted(this, new devuelveListaPerfilUsuariosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Three arguments, the last a flag, are wrapped under the operation element; the reply is
        /// a single integer.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/fn_insertaActualizaPerfilesUsuario", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int fn_insertaActualizaPerfilesUsuario(int ai_codigoUsuario, int ai_codigoPerfil, Boolean ab_estaActivo)
        {
            // For example, codes 7 and 3 with true are sent as [7, 3, true], in exactly that
            // order.
            object[] datos = Invoke("fn_insertaActualizaPerfilesUsuario", new object[] { ai_codigoUsuario, ai_codigoPerfil, ab_estaActivo });

            // Unboxing element 0 to int requires the reply to hold an int; a missing value makes
            // the unboxing throw.
            return (int)datos[0];
        }

        /// <summary>
        /// Delegates to the four-argument overload with a null user state.
        /// </summary>
        public void fn_insertaActualizaPerfilesUsuarioAsync(int ai_codigoUsuario, int ai_codigoPerfil, Boolean ab_estaActivo)
        {
            fn_insertaActualizaPerfilesUsuarioAsync(ai_codigoUsuario, ai_codigoPerfil, ab_estaActivo, null);
        }

        /// <summary>
        /// Asynchronous form of fn_insertaActualizaPerfilesUsuario; results arrive through the
        /// matching Completed event.
        /// </summary>
        public void fn_insertaActualizaPerfilesUsuarioAsync(int ai_codigoUsuario, int ai_codigoPerfil, Boolean ab_estaActivo, object userState)
        {
            // Lazy creation means the first asynchronous call allocates the delegate and later
            // calls reuse it.
            if (fn_insertaActualizaPerfilesUsuarioOperationCompleted == null)
            {
                fn_insertaActualizaPerfilesUsuarioOperationCompleted = new SendOrPostCallback(Onfn_insertaActualizaPerfilesUsuarioOperationCompleted);
            }
            // The argument array mirrors the synchronous call so both paths serialize the same
            // request.
            InvokeAsync("fn_insertaActualizaPerfilesUsuario", new object[] { ai_codigoUsuario, ai_codigoPerfil, ab_estaActivo }, fn_insertaActualizaPerfilesUsuarioOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for fn_insertaActualizaPerfilesUsuario; the integer result stays
        /// inside Results.
        /// </summary>
        private void Onfn_insertaActualizaPerfilesUsuarioOperationCompleted(object arg)
        {
            if (fn_insertaActualizaPerfilesUsuarioCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // Error is non-null when the call failed, so subscribers should check it before
                // reading results.
                fn_insertaActualizaPerfilesUsuarioCompleted(this, new fn_insertaActualizaPerfilesUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Operation with no inputs: the wrapper element is sent empty and the reply is a DataSet.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/fn_consultaParametrosSMTP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet fn_consultaParametrosSMTP()
        {
            // An empty array, not null, is passed because the operation takes zero parameters and
            // the count must match.
            object[] dts = Invoke("fn_consultaParametrosSMTP", new object[0]);

            // The DataSet in element 0 is returned as deserialized from the reply.
            return (DataSet)dts[0];
        }

        /// <summary>
        /// Parameterless asynchronous start that forwards a null user state.
        /// </summary>
        public void fn_consultaParametrosSMTPAsync()
        {
            fn_consultaParametrosSMTPAsync(null);
        }

        /// <summary>
        /// Only the user state varies between calls here, since the request carries no arguments.
        /// </summary>
        public void fn_consultaParametrosSMTPAsync(object userState)
        {
            // Delegate is created on first use and kept in its field for reuse.
            if (fn_consultaParametrosSMTPOperationCompleted == null)
            {
                fn_consultaParametrosSMTPOperationCompleted = new SendOrPostCallback(Onfn_consultaParametrosSMTPOperationCompleted);
            }
            // Sends the same empty argument array as the synchronous form.
            InvokeAsync("fn_consultaParametrosSMTP", new object[0], fn_consultaParametrosSMTPOperationCompleted, userState);
        }

        /// <summary>
        /// Raises fn_consultaParametrosSMTPCompleted with the DataSet still held inside the results
        /// array.
        /// </summary>
        private void Onfn_consultaParametrosSMTPOperationCompleted(object arg)
        {
            // No subscriber means the returned data is discarded.
            if (fn_consultaParametrosSMTPCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // Cancelled reports whether the call was cancelled before finishing.
                fn_consultaParametrosSMTPCompleted(this, new fn_consultaParametrosSMTPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        //Método para ver sub empresas asociadas a un usuario
        [SoapDocumentMethod("http://tempuri.org/devuelveListaSubEmpresaPorUsuario", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaSubEmpresaPorUsuario(int ai_codigoUsuario, int ai_codigoEmpresa)
        {
            // User code and company code are sent in that order; swapping them would send each
            // value under the other parameter's element.
            object[] datos = Invoke("devuelveListaSubEmpresaPorUsuario", new object[] { ai_codigoUsuario, ai_codigoEmpresa });

            // The reply's DataSet is cast from element 0.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Null user state overload for the two-argument asynchronous call.
        /// </summary>
        public void devuelveListaSubEmpresaPorUsuarioAsync(int ai_codigoUsuario, int ai_codigoEmpresa)
        {
            devuelveListaSubEmpresaPorUsuarioAsync(ai_codigoUsuario, ai_codigoEmpresa, null);
        }

        /// <summary>
        /// Non-blocking version; the result comes back through
        /// devuelveListaSubEmpresaPorUsuarioCompleted.
        /// </summary>
        public void devuelveListaSubEmpresaPorUsuarioAsync(int ai_codigoUsuario, int ai_codigoEmpresa, object userState)
        {
            // The callback field starts null and is filled on the first asynchronous call.
            if (devuelveListaSubEmpresaPorUsuarioOperationCompleted == null)
            {
                devuelveListaSubEmpresaPorUsuarioOperationCompleted = new SendOrPostCallback(OndevuelveListaSubEmpresaPorUsuarioOperationCompleted);
            }
            // Argument order matches the synchronous method exactly.
            InvokeAsync("devuelveListaSubEmpresaPorUsuario", new object[] { ai_codigoUsuario, ai_codigoEmpresa }, devuelveListaSubEmpresaPorUsuarioOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion for devuelveListaSubEmpresaPorUsuario into its typed event
        /// argument.
        /// </summary>
        private void OndevuelveListaSubEmpresaPorUsuarioOperationCompleted(object arg)
        {
            if (devuelveListaSubEmpresaPorUsuarioCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // UserState is the object passed to the asynchronous call, letting the handler
                // match the reply to its request.
                devuelveListaSubEmpresaPorUsuarioCompleted(this, new devuelveListaSubEmpresaPorUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Single-argument operation returning a DataSet.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveListaDeCierres", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaDeCierres(Int32 ai_codigoSubEmpresa)
        {
            // The one code is boxed into a one-element array; Invoke maps it to the only parameter
            // by position.
            object[] datos = Invoke("devuelveListaDeCierres", new object[] { ai_codigoSubEmpresa });
            // Element 0 must be a DataSet or the cast throws.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void devuelveListaDeCierresAsync(Int32 ai_codigoSubEmpresa)
        {
            devuelveListaDeCierresAsync(ai_codigoSubEmpresa, null);
        }

        /// <summary>
        /// Starts devuelveListaDeCierres asynchronously; the thread returns immediately.
        /// </summary>
        public void devuelveListaDeCierresAsync(Int32 ai_codigoSubEmpresa, object userState)
        {
            if (devuelveListaDeCierresOperationCompleted == null)
            {
                // Delegate built once and reused for later asynchronous calls of this operation.
                devuelveListaDeCierresOperationCompleted = new SendOrPostCallback(OndevuelveListaDeCierresOperationCompleted);
            }
            // Request payload is the same single code as the synchronous path.
            InvokeAsync("devuelveListaDeCierres", new object[] { ai_codigoSubEmpresa }, devuelveListaDeCierresOperationCompleted, userState);
        }

        /// <summary>
        /// Raises devuelveListaDeCierresCompleted if anyone subscribed.
        /// </summary>
        private void OndevuelveListaDeCierresOperationCompleted(object arg)
        {
            if (devuelveListaDeCierresCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // Results is passed raw; the typed argument decides how element 0 is read.
                devuelveListaDeCierresCompleted(this, new devuelveListaDeCierresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Single code in, DataSet out, using the same wrapped literal binding as the other
        /// operations.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveParametrosCargaArchivo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveParametrosCargaArchivo(Int32 ai_codigoSubEmpresa)
        {
            // One-element argument array holding the code.
            object[] datos = Invoke("devuelveParametrosCargaArchivo", new object[] { ai_codigoSubEmpresa });
            // Cast of element 0 to DataSet.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void devuelveParametrosCargaArchivoAsync(Int32 ai_codigoSubEmpresa)
        {
            devuelveParametrosCargaArchivoAsync(ai_codigoSubEmpresa, null);
        }

        /// <summary>
        /// Asynchronous start for devuelveParametrosCargaArchivo.
        /// </summary>
        public void devuelveParametrosCargaArchivoAsync(Int32 ai_codigoSubEmpresa, object userState)
        {
            if (devuelveParametrosCargaArchivoOperationCompleted == null)
            {
                // The callback field is reused for every asynchronous call once created.
                devuelveParametrosCargaArchivoOperationCompleted = new SendOrPostCallback(OndevuelveParametrosCargaArchivoOperationCompleted);
            }
            // Same single argument as the synchronous form.
            InvokeAsync("devuelveParametrosCargaArchivo", new object[] { ai_codigoSubEmpresa }, devuelveParametrosCargaArchivoOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the completion into devuelveParametrosCargaArchivoCompletedEventArgs.
        /// </summary>
        private void OndevuelveParametrosCargaArchivoOperationCompleted(object arg)
        {
            if (devuelveParametrosCargaArchivoCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                devuelveParametrosCargaArchivoCompleted(this, new devuelveParametrosCargaArchivoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Five inputs, three of them strings, sent in declaration order; the reply is a Boolean.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/editaParametrosCargaArchivo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Boolean editaParametrosCargaArchivo(int ai_codigoParametros, String as_ruta, String as_horario, String as_intervalo, Boolean ab_automatica)
        {
            // String arguments that are null are serialized as the SOAP stack decides; no check
            // happens here before sending.
            object[] datos = Invoke("editaParametrosCargaArchivo", new object[] { ai_codigoParametros, as_ruta, as_horario, as_intervalo, ab_automatica });
            // Unboxing element 0 to Boolean requires the reply to carry a boolean value.
            return (Boolean)datos[0];
        }

        /// <summary>
        /// Forwards all five values with a null user state.
        /// </summary>
        public void editaParametrosCargaArchivoAsync(int ai_codigoParametros, String as_ruta, String as_horario, String as_intervalo, Boolean ab_automatica)
        {
            editaParametrosCargaArchivoAsync(ai_codigoParametros, as_ruta, as_horario, as_intervalo, ab_automatica, null);
        }

        /// <summary>
        /// The user state is the sixth argument and is not sent to the server; it only travels to
        /// the completion handler.
        /// </summary>
        public void editaParametrosCargaArchivoAsync(int ai_codigoParametros, String as_ruta, String as_horario, String as_intervalo, Boolean ab_automatica, object userState)
        {
            if (editaParametrosCargaArchivoOperationCompleted == null)
            {
                // Callback delegate created once for editaParametrosCargaArchivo.
                editaParametrosCargaArchivoOperationCompleted = new SendOrPostCallback(OneditaParametrosCargaArchivoOperationCompleted);
            }
            // The same five values, in the same order, as the synchronous call.
            InvokeAsync("editaParametrosCargaArchivo", new object[] { ai_codigoParametros, as_ruta, as_horario, as_intervalo, ab_automatica }, editaParametrosCargaArchivoOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the Boolean outcome through editaParametrosCargaArchivoCompleted.
        /// </summary>
        private void OneditaParametrosCargaArchivoOperationCompleted(object arg)
        {
            if (editaParametrosCargaArchivoCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // The Boolean stays inside Results for the typed argument to expose.
                editaParametrosCargaArchivoCompleted(this, new editaParametrosCargaArchivoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Two integer codes and a string go out; a DataSet comes back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveDetallesCierre", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveDetallesCierre(int ai_codigoCierre, int ai_codigoSbe, string as_usuario)
        {
            // The string is the third element, matching its position in the parameter list.
            object[] datos = Invoke("devuelveDetallesCierre", new object[] { ai_codigoCierre, ai_codigoSbe, as_usuario });
            // Returns the DataSet from element 0.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void devuelveDetallesCierreAsync(int ai_codigoCierre, int ai_codigoSbe, string as_usuario)
        {
            devuelveDetallesCierreAsync(ai_codigoCierre, ai_codigoSbe, as_usuario, null);
        }

        /// <summary>
        /// Starts devuelveDetallesCierre asynchronously.
        /// </summary>
        public void devuelveDetallesCierreAsync(int ai_codigoCierre, int ai_codigoSbe, string as_usuario, object userState)
        {
            if (devuelveDetallesCierreOperationCompleted == null)
            {
                // Delegate field is filled on first use.
                devuelveDetallesCierreOperationCompleted = new SendOrPostCallback(OndevuelveDetallesCierreOperationCompleted);
            }
            // Argument order matches the synchronous method.
            InvokeAsync("devuelveDetallesCierre", new object[] { ai_codigoCierre, ai_codigoSbe, as_usuario }, devuelveDetallesCierreOperationCompleted, userState);
        }

        /// <summary>
        /// Raises devuelveDetallesCierreCompleted with the raw results.
        /// </summary>
        private void OndevuelveDetallesCierreOperationCompleted(object arg)
        {
            if (devuelveDetallesCierreCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                devuelveDetallesCierreCompleted(this, new devuelveDetallesCierreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// One-way style call with no return value; the reply carries nothing to read.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/asignaFechaInicialCiclo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void asignaFechaInicialCiclo(Int32 li_codigoSbe)
        {
            // The returned array is ignored because the method is void; a SOAP fault still
            // surfaces as an exception from Invoke.
            Invoke("asignaFechaInicialCiclo", new object[] { li_codigoSbe });
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void asignaFechaInicialCicloAsync(Int32 li_codigoSbe)
        {
            asignaFechaInicialCicloAsync(li_codigoSbe, null);
        }

        /// <summary>
        /// Asynchronous form of asignaFechaInicialCiclo.
        /// </summary>
        public void asignaFechaInicialCicloAsync(Int32 li_codigoSbe, object userState)
        {
            if (asignaFechaInicialCicloOperationCompleted == null)
            {
                // Callback delegate created once and reused.
                asignaFechaInicialCicloOperationCompleted = new SendOrPostCallback(OnasignaFechaInicialCicloOperationCompleted);
            }
            // Sends the single code exactly as the synchronous call does.
            InvokeAsync("asignaFechaInicialCiclo", new object[] { li_codigoSbe }, asignaFechaInicialCicloOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the void operation.
        /// </summary>
        private void OnasignaFechaInicialCicloOperationCompleted(object arg)
        {
            if (asignaFechaInicialCicloCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // Plain AsyncCompletedEventArgs is used because a void operation has no results to
                // carry; only error, cancellation and user state remain.
                asignaFechaInicialCicloCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Two integer codes in, DataSet out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveListaSubEmpresas", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaSubEmpresas(int ai_codigoUsuario, int ai_codigoEmpresa)
        {
            // User code first, company code second, matching the parameter list.
            object[] datos = Invoke("devuelveListaSubEmpresas", new object[] { ai_codigoUsuario, ai_codigoEmpresa });

            // Element 0 cast to DataSet.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void devuelveListaSubEmpresasAsync(int ai_codigoUsuario, int ai_codigoEmpresa)
        {
            devuelveListaSubEmpresasAsync(ai_codigoUsuario, ai_codigoEmpresa, null);
        }

        /// <summary>
        /// Starts devuelveListaSubEmpresas without blocking.
        /// </summary>
        public void devuelveListaSubEmpresasAsync(int ai_codigoUsuario, int ai_codigoEmpresa, object userState)
        {
            if (devuelveListaSubEmpresasOperationCompleted == null)
            {
                // Delegate built on the first asynchronous call.
                devuelveListaSubEmpresasOperationCompleted = new SendOrPostCallback(OndevuelveListaSubEmpresasOperationCompleted);
            }
            // Argument array identical to the synchronous path.
            InvokeAsync("devuelveListaSubEmpresas", new object[] { ai_codigoUsuario, ai_codigoEmpresa }, devuelveListaSubEmpresasOperationCompleted, userState);
        }

        /// <summary>
        /// Raises devuelveListaSubEmpresasCompleted when the call ends.
        /// </summary>
        private void OndevuelveListaSubEmpresasOperationCompleted(object arg)
        {
            if (devuelveListaSubEmpresasCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                devuelveListaSubEmpresasCompleted(this, new devuelveListaSubEmpresasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Four inputs, including a flag third, and a DataSet reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/fn_actualizaSubEmpresasUsuario", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet fn_actualizaSubEmpresasUsuario(int ai_codigoUsuario, int ai_codigoSubEmpresa, Boolean ab_estaActivo, int ai_codigoEmpresa)
        {
            // For example, user 5, sub code 2, true and company 1 are sent as [5, 2, true, 1].
            object[] datos = Invoke("fn_actualizaSubEmpresasUsuario", new object[] { ai_codigoUsuario, ai_codigoSubEmpresa, ab_estaActivo, ai_codigoEmpresa });

            // The DataSet in element 0 is returned to the caller.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Forwards the four values with a null user state.
        /// </summary>
        public void fn_actualizaSubEmpresasUsuarioAsync(int ai_codigoUsuario, int ai_codigoSubEmpresa, Boolean ab_estaActivo, int ai_codigoEmpresa)
        {
            fn_actualizaSubEmpresasUsuarioAsync(ai_codigoUsuario, ai_codigoSubEmpresa, ab_estaActivo, ai_codigoEmpresa, null);
        }

        /// <summary>
        /// Asynchronous start for fn_actualizaSubEmpresasUsuario.
        /// </summary>
        public void fn_actualizaSubEmpresasUsuarioAsync(int ai_codigoUsuario, int ai_codigoSubEmpresa, Boolean ab_estaActivo, int ai_codigoEmpresa, object userState)
        {
            if (fn_actualizaSubEmpresasUsuarioOperationCompleted == null)
            {
                // Callback delegate is cached in its field.
                fn_actualizaSubEmpresasUsuarioOperationCompleted = new SendOrPostCallback(Onfn_actualizaSubEmpresasUsuarioOperationCompleted);
            }
            // Same four values in the same order as the synchronous call.
            InvokeAsync("fn_actualizaSubEmpresasUsuario", new object[] { ai_codigoUsuario, ai_codigoSubEmpresa, ab_estaActivo, ai_codigoEmpresa }, fn_actualizaSubEmpresasUsuarioOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into fn_actualizaSubEmpresasUsuarioCompletedEventArgs.
        /// </summary>
        private void Onfn_actualizaSubEmpresasUsuarioOperationCompleted(object arg)
        {
            if (fn_actualizaSubEmpresasUsuarioCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                fn_actualizaSubEmpresasUsuarioCompleted(this, new fn_actualizaSubEmpresasUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }


        /// <summary>
        /// A string, an integer and a flag are sent; the reply is a DataSet.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveListaDePerfiles", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaDePerfiles(String sl_nombre , int ai_subEmpresa, bool ab_estaActivo)
        {
            // The string goes first, ahead of the integer and the flag.
            object[] datos = Invoke("devuelveListaDePerfiles", new object[] { sl_nombre, ai_subEmpresa, ab_estaActivo });

            // Element 0 cast to DataSet.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void devuelveListaDePerfilesAsync(String sl_nombre, int ai_subEmpresa, bool ab_estaActivo)
        {
            devuelveListaDePerfilesAsync(sl_nombre, ai_subEmpresa, ab_estaActivo, null);
        }

        /// <summary>
        /// Starts devuelveListaDePerfiles asynchronously.
        /// </summary>
        public void devuelveListaDePerfilesAsync(String sl_nombre, int ai_subEmpresa, bool ab_estaActivo, object userState)
        {
            if (devuelveListaDePerfilesOperationCompleted == null)
            {
                // Delegate created lazily for this operation.
                devuelveListaDePerfilesOperationCompleted = new SendOrPostCallback(OndevuelveListaDePerfilesOperationCompleted);
            }
            // Argument order matches the synchronous method.
            InvokeAsync("devuelveListaDePerfiles", new object[] { sl_nombre, ai_subEmpresa, ab_estaActivo }, devuelveListaDePerfilesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises devuelveListaDePerfilesCompleted with the raw results.
        /// </summary>
        private void OndevuelveListaDePerfilesOperationCompleted(object arg)
        {
            if (devuelveListaDePerfilesCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                devuelveListaDePerfilesCompleted(this, new devuelveListaDePerfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Six inputs, three strings among them, and an integer reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/fn_insertaActualizaPerfiles", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int fn_insertaActualizaPerfiles(int ai_codigoPerfil, int ai_codigoSubEmpresa, String as_nombre, String as_descripcion, String as_area, bool ab_estaActivo)
        {
            // The six values are placed in declaration order, so the server sees the integer codes
            // before the three strings and the flag.
            object[] datos = Invoke("fn_insertaActualizaPerfiles", new object[] { ai_codigoPerfil, ai_codigoSubEmpresa, as_nombre, as_descripcion, as_area, ab_estaActivo });

            // Unboxes element 0 to int.
            return (int)datos[0];
        }

        /// <summary>
        /// Forwards six values with a null user state.
        /// </summary>
        public void fn_insertaActualizaPerfilesAsync(int ai_codigoPerfil, int ai_codigoSubEmpresa, String as_nombre, String as_descripcion, String as_area, bool ab_estaActivo)
        {
            fn_insertaActualizaPerfilesAsync(ai_codigoPerfil, ai_codigoSubEmpresa, as_nombre, as_descripcion, as_area, ab_estaActivo, null);
        }

        /// <summary>
        /// Asynchronous form; the seventh argument is the local user state only.
        /// </summary>
        public void fn_insertaActualizaPerfilesAsync(int ai_codigoPerfil, int ai_codigoSubEmpresa, String as_nombre, String as_descripcion, String as_area, bool ab_estaActivo, object userState)
        {
            if (fn_insertaActualizaPerfilesOperationCompleted == null)
            {
                // Callback field filled on first asynchronous use.
                fn_insertaActualizaPerfilesOperationCompleted = new SendOrPostCallback(Onfn_insertaActualizaPerfilesOperationCompleted);
            }
            // Same six values, same order, as the synchronous path.
            InvokeAsync("fn_insertaActualizaPerfiles", new object[] { ai_codigoPerfil, ai_codigoSubEmpresa, as_nombre, as_descripcion, as_area, ab_estaActivo }, fn_insertaActualizaPerfilesOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the integer result through fn_insertaActualizaPerfilesCompleted.
        /// </summary>
        private void Onfn_insertaActualizaPerfilesOperationCompleted(object arg)
        {
            if (fn_insertaActualizaPerfilesCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                fn_insertaActualizaPerfilesCompleted(this, new fn_insertaActualizaPerfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// A string and an integer code in, DataSet out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveListaMenuPorPerfil", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaMenuPorPerfil(String sl_nombre, int ai_codigoPerfil)
        {
            // The string precedes the code, matching the parameter list.
            object[] datos = Invoke("devuelveListaMenuPorPerfil", new object[] { sl_nombre, ai_codigoPerfil });

            // Element 0 cast to DataSet.
            return (DataSet)datos[0];
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void devuelveListaMenuPorPerfilAsync(String sl_nombre, int ai_codigoPerfil)
        {
            devuelveListaMenuPorPerfilAsync(sl_nombre, ai_codigoPerfil, null);
        }

        /// <summary>
        /// Starts devuelveListaMenuPorPerfil without blocking.
        /// </summary>
        public void devuelveListaMenuPorPerfilAsync(String sl_nombre, int ai_codigoPerfil, object userState)
        {
            if (devuelveListaMenuPorPerfilOperationCompleted == null)
            {
                // Delegate created once for this operation.
                devuelveListaMenuPorPerfilOperationCompleted = new SendOrPostCallback(OndevuelveListaMenuPorPerfilOperationCompleted);
            }
            // Argument array identical to the synchronous call.
            InvokeAsync("devuelveListaMenuPorPerfil", new object[] { sl_nombre, ai_codigoPerfil }, devuelveListaMenuPorPerfilOperationCompleted, userState);
        }

        /// <summary>
        /// Raises devuelveListaMenuPorPerfilCompleted with the raw results.
        /// </summary>
        private void OndevuelveListaMenuPorPerfilOperationCompleted(object arg)
        {
            if (devuelveListaMenuPorPerfilCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                devuelveListaMenuPorPerfilCompleted(this, new devuelveListaMenuPorPerfilCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Two codes and a flag in, integer out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/fn_insertaActualizaPaginas", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int fn_insertaActualizaPaginas(int ai_codigoPagina, int ai_codigoPerfil, Boolean ab_estaActivo)
        {
            // Sent as [page code, profile code, flag], in that order.
            object[] datos = Invoke("fn_insertaActualizaPaginas", new object[] { ai_codigoPagina, ai_codigoPerfil, ab_estaActivo });

            // Unboxes element 0 to int.
            return (int)datos[0];
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void fn_insertaActualizaPaginasAsync(int ai_codigoPagina, int ai_codigoPerfil, Boolean ab_estaActivo)
        {
            fn_insertaActualizaPaginasAsync(ai_codigoPagina, ai_codigoPerfil, ab_estaActivo, null);
        }

        /// <summary>
        /// Asynchronous start for fn_insertaActualizaPaginas.
        /// </summary>
        public void fn_insertaActualizaPaginasAsync(int ai_codigoPagina, int ai_codigoPerfil, Boolean ab_estaActivo, object userState)
        {
            if (fn_insertaActualizaPaginasOperationCompleted == null)
            {
                // Callback delegate cached after first creation.
                fn_insertaActualizaPaginasOperationCompleted = new SendOrPostCallback(Onfn_insertaActualizaPaginasOperationCompleted);
            }
            // Same three values as the synchronous path.
            InvokeAsync("fn_insertaActualizaPaginas", new object[] { ai_codigoPagina, ai_codigoPerfil, ab_estaActivo }, fn_insertaActualizaPaginasOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the integer result through fn_insertaActualizaPaginasCompleted.
        /// </summary>
        private void Onfn_insertaActualizaPaginasOperationCompleted(object arg)
        {
            if (fn_insertaActualizaPaginasCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                fn_insertaActualizaPaginasCompleted(this, new fn_insertaActualizaPaginasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// A string, two flags and a code in, DataSet out; this operation is called only
        /// synchronously here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/devuelveListaDeEmpresa", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet devuelveListaDeEmpresa(String sl_nombre, bool ab_estaActivo, bool ab_todasLasEmpresas, int ai_codigoEmpresa)
        {
            // The two flags sit between the string and the integer code, so their order must not
            // be swapped.
            object[] datos = Invoke("devuelveListaDeEmpresa", new object[] { sl_nombre, ab_estaActivo, ab_todasLasEmpresas, ai_codigoEmpresa });

            // Returns the DataSet held in element 0 of the reply.
            return (DataSet)datos[0];
        }

    }
}
