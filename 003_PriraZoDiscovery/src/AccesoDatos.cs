/*
 * Loads a native data library at runtime and exposes its exported functions as public delegate
 * fields that other classes call directly. CargaEasySoftDtos frees any handle from an earlier
 * load, loads the DLL, resolves eight exports by name and wraps each in its delegate type.
 * liberarlibreria unloads the module again. Callers should treat the delegates as ready only after
 * CargaEasySoftDtos returns 0, because a failed lookup returns 1 with the earlier fields already
 * assigned.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace PriraZo.Discovery
{
    public class AccesoDatos
    {
        /// <summary>
        /// Module handle. It is IntPtr.Zero until a load succeeds, and liberarlibreria sets it back
        /// to zero.
        /// </summary>
        private IntPtr pEasySoftDtos;

        /// <summary>
        /// These kernel32 imports load the library by file name and look up each export by its
        /// exact procedure name.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        public static extern IntPtr LoadLibrary(string dllToLoad);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// StringBuilder parameters are marshalled as writable character buffers, so the native
        /// side can fill output arguments such as Valor in FromLES. Callers treat a returned status
        /// of 0 as success.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DInit(StringBuilder Directorio, StringBuilder Empresa, StringBuilder Grupo);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DFinish();
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DToLES(StringBuilder Campo, StringBuilder Valor);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DFromLES(StringBuilder Campo, StringBuilder Valor);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DRead(StringBuilder Clave, StringBuilder Operacion);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DCatchDODA(StringBuilder Archivo);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DDescriArch(StringBuilder Salida, StringBuilder Archivo);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate short DTestUsuario(StringBuilder usu_cod, StringBuilder usu_psw, StringBuilder usu_emp);


        /// <summary>
        /// Each delegate is null until CargaEasySoftDtos resolves its export.
        /// </summary>
        public DInit Init;
        public DFinish Finish;
        public DToLES ToLES;
        public DFromLES FromLES;
        public DRead Read;
        public DCatchDODA CatchDODA;
        public DDescriArch DescriArch;
        public DTestUsuario TestUsuario;

        /// <summary>
        /// Returns 0 when the DLL and all eight exports are found, and 1 on the first failure. On
        /// failure the module stays loaded and delegates resolved before that point stay assigned.
        /// </summary>
        public int CargaEasySoftDtos()
        {
            // Releases a module from an earlier call so reloading does not keep the old handle. On
            // the first call the handle is still IntPtr.Zero.
            FreeLibrary(pEasySoftDtos);
            pEasySoftDtos = LoadLibrary("EasySoft_dtos.DLL");
            if (pEasySoftDtos == IntPtr.Zero)
                return 1;
            IntPtr pDelegate = GetProcAddress(pEasySoftDtos, "Init");
            if (pDelegate == IntPtr.Zero)
                return 1;
            Init = (DInit)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DInit));
            pDelegate = GetProcAddress(pEasySoftDtos, "Finish");
            if (pDelegate == IntPtr.Zero)
                return 1;
            Finish = (DFinish)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DFinish));
            pDelegate = GetProcAddress(pEasySoftDtos, "ToLES");
            if (pDelegate == IntPtr.Zero)
                return 1;
            ToLES = (DToLES)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DToLES));
            pDelegate = GetProcAddress(pEasySoftDtos, "FromLES");
            if (pDelegate == IntPtr.Zero)
                return 1;
            FromLES = (DFromLES)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DFromLES));
            pDelegate = GetProcAddress(pEasySoftDtos, "Read");
            if (pDelegate == IntPtr.Zero)
                return 1;
            Read = (DRead)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DRead));
            pDelegate = GetProcAddress(pEasySoftDtos, "CatchDODA");
            if (pDelegate == IntPtr.Zero)
                return 1;
            CatchDODA = (DCatchDODA)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DCatchDODA));
            pDelegate = GetProcAddress(pEasySoftDtos, "DescriArch");
            if (pDelegate == IntPtr.Zero)
                return 1;
            DescriArch = (DDescriArch)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DDescriArch));
            pDelegate = GetProcAddress(pEasySoftDtos, "TestUsuario");
            if (pDelegate == IntPtr.Zero)
                return 1;
            TestUsuario = (DTestUsuario)Marshal.GetDelegateForFunctionPointer(pDelegate, typeof(DTestUsuario));
            return 0;
        }

        /// <summary>
        /// Any delegate resolved earlier points into unloaded code after this and must not be
        /// invoked.
        /// </summary>
        public void liberarlibreria()
        {
            FreeLibrary(pEasySoftDtos);
            pEasySoftDtos = IntPtr.Zero;
        }
    }
}
