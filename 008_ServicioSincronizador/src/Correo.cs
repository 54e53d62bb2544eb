/*
 * Builds one plain-text, high-priority email and sends it over SMTP, taking the sender, recipient
 * lists, host, port, SSL flag and optional login from a ConfiguracionSincronizador. The
 * Destinatarios value picks which configured To, CC and BCC lists are used. Each stage is written
 * through Log.Escribir. Failures while building or sending the message are caught and logged, not
 * passed back to the caller.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace ServicioSincronizador
{
    public class Correo
    {
        /// <summary>
        /// The switch in EnviarCorreo matches only ParaGeneracion, ParaProcesamiento and
        /// ParaVencimiento, so passing any CC or CCO member adds no recipients at all.
        /// </summary>
        public enum Destinatarios
        {
            ParaGeneracion,
            CCGeneracion,
            CCOGeneracion,
            ParaProcesamiento,
            CCProcesamiento,
            CCOProcesamiento,
            ParaVencimiento,
            CCVencimiento,
            CCOVencimiento
        }
        /// <summary>
        /// asunto and cuerpo are sent unchanged. A blank or whitespace-only address list in the
        /// configuration is skipped. A null one throws inside the outer try and is only logged.
        /// </summary>
        public static void EnviarCorreo(ConfiguracionSincronizador configuracion, Destinatarios destinatarios, string asunto, string cuerpo)
        {
            try
            {
                MailMessage email = new MailMessage();
                Log.Escribir("Seteando datos de correo");
                // MailAddress throws FormatException for a malformed Remitente; the outer catch
                // logs it and nothing is sent.
                email.From = new MailAddress(configuracion.Remitente, configuracion.NombreMostrar);
                email.IsBodyHtml = false;
                email.Priority = MailPriority.High;
                email.Subject = asunto;
                email.Body = cuerpo;
                Log.Escribir("Ingresando destinatarios");
                switch (destinatarios)
                {
                    case Destinatarios.ParaGeneracion:
                        if (configuracion.ParaGeneracion.Trim().Length > 0)
                        {
                            // MailAddressCollection.Add accepts a comma-separated list, so a
                            // configured value with two addresses separated by ';' is rewritten
                            // with ',' and adds both.
                            email.To.Add(configuracion.ParaGeneracion.Replace(';', ','));
                        }
                        if (configuracion.CCGeneracion.Trim().Length > 0)
                        {
                            email.CC.Add(configuracion.CCGeneracion.Replace(';', ','));
                        }
                        if (configuracion.CCOGeneracion.Trim().Length > 0)
                        {
                            email.Bcc.Add(configuracion.CCOGeneracion.Replace(';', ','));
                        }
                        break;
                    case Destinatarios.ParaProcesamiento:
                        if (configuracion.ParaProcesamiento.Trim().Length > 0)
                        {
                            email.To.Add(configuracion.ParaProcesamiento.Replace(';', ','));
                        }
                        if (configuracion.CCProcesamiento.Trim().Length > 0)
                        {
                            email.CC.Add(configuracion.CCProcesamiento.Replace(';', ','));
                        }
                        if (configuracion.CCOProcesamiento.Trim().Length > 0)
                        {
                            email.Bcc.Add(configuracion.CCOProcesamiento.Replace(';', ','));
                        }
                        break;
                    case Destinatarios.ParaVencimiento:
                        // This group reads the configuration fields ending in CAI, not names
                        // matching the enum member.
                        if (configuracion.ParaVencimientoCAI.Trim().Length > 0)
                        {
                            email.To.Add(configuracion.ParaVencimientoCAI.Replace(';', ','));
                        }
                        if (configuracion.CCVencimientoCAI.Trim().Length > 0)
                        {
                            email.CC.Add(configuracion.CCVencimientoCAI.Replace(';', ','));
                        }
                        if (configuracion.CCOVencimientoCAI.Trim().Length > 0)
                        {
                            email.Bcc.Add(configuracion.CCOVencimientoCAI.Replace(';', ','));
                        }
                        break;
                }
                Log.Escribir("Creando cliente SMTP");
                SmtpClient smtp = new SmtpClient();
                smtp.Host = configuracion.HostSMTP;
                smtp.EnableSsl = configuracion.HabilitaSSL;
                // Credentials are assigned only when a user name is configured; otherwise the
                // client sends without setting any.
                if (configuracion.UsuarioCorreoSMTP.Trim().Length > 0)
                {
                    smtp.Credentials = new NetworkCredential(configuracion.UsuarioCorreoSMTP, configuracion.ContraseñaCorreoSMTP);
                }
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Port = configuracion.PuertoSMTP;
                // The inner handlers catch failures from Send, such as a refusal, a connection or
                // login error, or a message with no recipients. The outer handler catches setup
                // errors. Both only log the message.
                try
                {
                    Log.Escribir("Enviando correo");
                    smtp.Send(email);
                    Log.Ok();
                }
                catch (SmtpException ex)
                {
                    Log.Escribir("Error en el envío de correo. " + ex.Message);
                }
                catch (Exception ex)
                {
                    Log.Escribir("Error en el envío de correo. " + ex.Message);
                }



            }
            catch (Exception ex)
            {
                Log.Escribir("Error al enviar correo: " + ex.Message);
            }
        }

        static void mensaje_Write(ref bool Cancel)
        {


        }
    }
}
