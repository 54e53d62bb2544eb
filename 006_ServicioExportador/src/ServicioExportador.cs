/*
 * Runs a scheduled file export as a Windows service. OnStart reads the configuration and starts a
 * one-second polling timer. When the clock's hour and minute match the configured start time, the
 * poller turns itself off, enables the main timer and runs one export at once. After that, the
 * main timer repeats the export every IntervaloEjecucion hours. Both timers and the configuration
 * are static and shared. Pause and continue switch only the main timer, while stop disables both.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Timers;

namespace ServicioExportador
{
    public class ServicioExportador : ServiceBase
    {
        public static ConfiguracionServicio configuracionLeida;
        private IContainer components = null;
        public ServicioExportador()
        {
            InitializeComponent();
        }
        protected override void OnStart(string[] args)
        {
            base.OnStart(args);
            try
            {
                Log.Escribir("Iniciando el servicio exportador");
                // Errors here are logged and rethrown, so the service does not report as
                // started.
                configuracionLeida = ConfiguracionServicio.Leer();

                // IntervaloEjecucion is in hours at 3600000 ms each, so a value of 2 gives 7200000
                // ms.
                TIMtemporizador.Interval = configuracionLeida.IntervaloEjecucion * 3600000;
                // The main timer is set up here but stays disabled until the poller reaches the
                // start time.
                TIMtemporizador.Elapsed += TIMtemporizador_Elapsed;

                TIMtemporizadorTemporizador.Interval =  1000;
                TIMtemporizadorTemporizador.Elapsed += this.TIMtemporizadorTemporizador_Elapsed;
                TIMtemporizadorTemporizador.Enabled = true;
                Log.Ok();
            }
            catch (Exception Excepcion)
            {
                Log.Error(Excepcion);
                throw;
            }
        }

        static string CaminoBaseDatos = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        private static System.Timers.Timer TIMtemporizador = new System.Timers.Timer();
        private static System.Timers.Timer TIMtemporizadorTemporizador = new System.Timers.Timer();
        private void TIMtemporizadorTemporizador_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The configuration is read again on each tick, so a changed start time takes
                // effect without a restart.
                configuracionLeida = ConfiguracionServicio.Leer();
                // The times are compared to the minute. Because the timer ticks every second, a
                // match happens during the start minute.
                if (configuracionLeida.HoraInicio.ToString("HH:mm") == DateTime.Now.ToString("HH:mm"))
                { 
                    Log.Escribir("Iniciando el temporizador de generacion de archivos de entrada.");
                    TIMtemporizador.Enabled = true;
                    // Turning off the poller keeps later ticks in the same minute from starting
                    // another export.
                    TIMtemporizadorTemporizador.Enabled = false;
                    Log.Escribir("Realizando la generación de archivos por primera vez");
                    GenerarArchivos();
                    Log.Ok();
                }
            }
            catch (Exception Excepcion)
            {
                Log.Error(Excepcion);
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
            TIMtemporizadorTemporizador.Enabled = false;
            base.OnStop();
        }
        private static void TIMtemporizador_Elapsed(object sender, ElapsedEventArgs e)
        {
            GenerarArchivos();
        }


        private static void GenerarArchivos()
        {
            try
            {
                GeneradorRutas generadorArchivos = new GeneradorRutas();
                // The configuration is reloaded before each run, and the static list of generated
                // routes is cleared afterwards so the next run starts empty.
                configuracionLeida = ConfiguracionServicio.Leer();
                generadorArchivos.GenerarArchivos(null);
                Log.Escribir("Finalizó la generacion de archivos de entrada.");
                GeneradorRutas.rutasGeneradas.Clear();
            }
            catch (Exception Excepcion)
            {
                Log.Error(Excepcion);
                // After a failure, the code waits ten minutes (600000 ms) and then retries by
                // calling itself. Retries go on until a run succeeds, and the calling timer thread
                // stays occupied the whole time.
                System.Threading.Thread.Sleep(600000);
                GenerarArchivos();
            }
            GC.Collect();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
