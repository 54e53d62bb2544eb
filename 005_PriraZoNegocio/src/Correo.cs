/*
 * Sends plain-text, high-priority e-mail through SMTP using a set of connection and recipient
 * parameters. EnviarCorreo fills a MailMessage, configures an SmtpClient and sends. It writes each
 * step to Log, so a failure can be placed by the last message logged. Errors never reach the
 * caller. They are only logged, so a caller cannot tell from the call itself whether the mail went
 * out.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;

namespace PriraZo.Negocio
{
    public class Correo
    {
        /// <summary>
        /// Recipient, server and credential settings for one send. Every string starts empty, the
        /// port starts at 25 and SSL starts off.
        /// </summary>
        public class ParametrosCorreo
        {
            private string _Para = string.Empty;
            public string Para
            {
                get { return _Para; }
                set { _Para = value; }
            }

            private string _CC = string.Empty;
            public string CC
            {
                get { return _CC; }
                set { _CC = value; }
            }

            private string _CCO = string.Empty;
            public string CCO
            {
                get { return _CCO; }
                set { _CCO = value; }
            }

            private string _HostSMTP = string.Empty;
            public string HostSMTP
            {
                get { return _HostSMTP; }
                set { _HostSMTP = value; }
            }

            private string _Remitente = string.Empty;
            public string Remitente
            {
                get { return _Remitente; }
                set { _Remitente = value; }
            }

            private string _UsuarioCorreo = string.Empty;
            public string UsuarioCorreo
            {
                get { return _UsuarioCorreo; }
                set { _UsuarioCorreo = value; }
            }

            private string _ContraseñaCorreo = string.Empty;
            public string ContraseñaCorreo
            {
                get { return _ContraseñaCorreo; }
                set { _ContraseñaCorreo = value; }
            }

            private string _NombreMostrar = string.Empty;
            public string NombreMostrar
            {
                get { return _NombreMostrar; }
                set { _NombreMostrar = value; }
            }

            private int _PuertoSmtp = 25;
            public int PuertoSmtp
            {
                get { return _PuertoSmtp; }
                set { _PuertoSmtp = value; }
            }

            private bool _HabilitaSSL = false;
            public bool HabilitaSSL
            {
                get { return _HabilitaSSL; }
                set { _HabilitaSSL = value; }
            }
        }

        /// <summary>
        /// Any exception is caught and logged, so the method returns normally whether or not the
        /// mail was sent.
        /// </summary>
        public static void EnviarCorreo(ParametrosCorreo configuracion, string asunto, string cuerpo)
        {
            try
            {
                MailMessage mensaje = new MailMessage();
                Log.Escribir("Seteando datos de correo");
                // MailAddress throws FormatException for an empty or malformed sender. That lands
                // in the outer catch, with the "al enviar" message.
                mensaje.From = new MailAddress(configuracion.Remitente, configuracion.NombreMostrar);
                mensaje.IsBodyHtml = false;
                mensaje.Priority = MailPriority.High;
                mensaje.Subject = asunto;                
                mensaje.Body = cuerpo;                                

                Log.Escribir("Ingresando destinatarios");
                if (configuracion.Para.Trim().Length > 0)
                {
                    mensaje.To.Add(configuracion.Para.Replace(';', ','));
                }
                if (configuracion.CC.Trim().Length > 0)
                {
                    mensaje.CC.Add(configuracion.CC.Replace(';', ','));
                }
                if (configuracion.CCO.Trim().Length > 0)
                {
                    mensaje.Bcc.Add(configuracion.CCO.Replace(';', ','));
                }
                
                Log.Escribir("Creando cliente SMTP");
                SmtpClient smtp = new SmtpClient();                
                smtp.Host = configuracion.HostSMTP;
                smtp.EnableSsl = configuracion.HabilitaSSL;
                // Credentials are set only when a user name is given. Otherwise the client keeps
                // its default of sending without explicit credentials.
                if (configuracion.UsuarioCorreo.Trim().Length > 0)
                {
                    smtp.Credentials = new NetworkCredential(configuracion.UsuarioCorreo, configuracion.ContraseñaCorreo);  
                }
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Port = configuracion.PuertoSmtp;

                // The inner handlers log send-time failures, and the outer one logs setup
                // failures. Both inner branches log the same text.
                try
                {
                    Log.Escribir("Enviando correo");
                    smtp.Send(mensaje);
                    // Only reached when Send returned without throwing.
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
            catch(Exception ex)
            {
                Log.Escribir("Error al enviar correo: " + ex.Message);
            }
        }

        private static void mensaje_Write(ref bool Cancel)
        {
            
        }
    }
}
