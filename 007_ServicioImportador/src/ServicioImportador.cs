using System;
using System.ServiceProcess;
using System.Threading;

namespace ServicioImportador
{
    /// <summary>
    /// Reads the ConfiguracionServicio that the desktop writes beside the service, imports once at the start and
    /// then every IntervaloEjecucion hours (the unit the exporter service uses for its own interval).
    /// </summary>
    public class ServicioImportador : ServiceBase
    {
        public const string Nombre = "ServicioImportador";

        public static ConfiguracionServicio configuracionLeida;
        public readonly System.Timers.Timer TIMtemporizador = new System.Timers.Timer();
        readonly object importando = new object();

        public ServicioImportador()
        {
            ServiceName = Nombre;
            TIMtemporizador.Elapsed += (s, e) => Importar();
        }

        protected override void OnStart(string[] args)
        {
            base.OnStart(args);
            // Without settings nothing would ever run, so the service does not report as started.
            if (!Iniciar())
                throw new Exception("No se pudo iniciar el servicio importador.");
            ThreadPool.QueueUserWorkItem(_ => Importar());
        }

        /// <summary>Reads the settings and arms the timer; a missing or unreadable file is logged and nothing runs.</summary>
        public bool Iniciar()
        {
            try
            {
                Log.Escribir("Iniciando el servicio importador");
                configuracionLeida = ConfiguracionServicio.Leer();
                TIMtemporizador.Interval = configuracionLeida.IntervaloEjecucion * 3600000.0;
                TIMtemporizador.Enabled = true;
                Log.Ok();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        void Importar()
        {
            // A run still going when the timer fires again is left to finish; the tick is skipped.
            if (!Monitor.TryEnter(importando)) return;
            try
            {
                new Importador(configuracionLeida).Importar();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                Monitor.Exit(importando);
                GC.Collect();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            TIMtemporizador.Enabled = false;
        }

        protected override void OnContinue()
        {
            base.OnContinue();
            TIMtemporizador.Enabled = true;
        }

        protected override void OnStop()
        {
            TIMtemporizador.Enabled = false;
            base.OnStop();
        }
    }
}
