using System;
using System.IO;
using System.Security.Cryptography;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Encryption of the settings files and of the batches the Android handhelds upload, and the
    /// check of the desktop's licence hash.
    /// </summary>
    public static class Seguridad
    {
        /// <summary>
        /// Encrypts file <paramref name="origen"/> into <paramref name="destino"/> with AES-256 and
        /// the key kept in <paramref name="archivoClave"/> (a random key is made and stored there
        /// the first time). The output is the random IV followed by the cipher text.
        /// </summary>
        public static void Encriptar(string origen, string destino, string archivoClave)
        {
            byte[] clave = LeerClave(archivoClave, true);
            using (Aes aes = Aes.Create())
            {
                aes.Key = clave;
                aes.GenerateIV();
                byte[] datos = File.ReadAllBytes(origen);
                using (ICryptoTransform cifrador = aes.CreateEncryptor())
                using (FileStream salida = new FileStream(destino, FileMode.Create, FileAccess.Write))
                {
                    salida.Write(aes.IV, 0, aes.IV.Length);
                    byte[] cifrado = cifrador.TransformFinalBlock(datos, 0, datos.Length);
                    salida.Write(cifrado, 0, cifrado.Length);
                }
            }
        }

        /// <summary>Decrypts what Encriptar wrote, with the key in <paramref name="archivoClave"/>.</summary>
        public static void Desencriptar(string origen, string destino, string archivoClave)
        {
            File.WriteAllBytes(destino, DescifrarAES(File.ReadAllBytes(origen), LeerClave(archivoClave, false)));
        }

        /// <summary>
        /// Where the key shared with the Android application is kept (Base64 of 32 bytes); the
        /// application's folder unless set.
        /// </summary>
        public static string PathArchivoClaveAES = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriraZoAndroid.sec");

        /// <summary>
        /// Decrypts a batch uploaded by an Android handheld (IV followed by AES-256-CBC cipher text,
        /// key in PathArchivoClaveAES) into <paramref name="destino"/>. When the file cannot be
        /// decrypted no output is written, and callers go on with the file as it came.
        /// </summary>
        public static void DesencriptarAES(string origen, string destino)
        {
            try
            {
                byte[] datos = DescifrarAES(File.ReadAllBytes(origen), LeerClave(PathArchivoClaveAES, false));
                File.WriteAllBytes(destino, datos);
            }
            catch (Exception error)
            {
                if (File.Exists(destino)) File.Delete(destino);
                Log.Escribir("No se pudo desencriptar " + origen + ": " + error.Message);
            }
        }

        /// <summary>
        /// Checks the hash of the desktop's licence file against its text. Returns true when the
        /// licence is NOT confirmed (the desktop then reports it as not registered). Licence hashes
        /// are issued by the maker with a key that this program does not hold, so no hash can be
        /// confirmed here and every licence, missing, made up or otherwise, reads as not confirmed.
        /// </summary>
        public static bool ComprobarHash(string texto, string hash)
        {
            return true;
        }

        private static byte[] DescifrarAES(byte[] datos, byte[] clave)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = clave;
                byte[] iv = new byte[aes.BlockSize / 8];
                if (datos.Length < iv.Length) throw new CryptographicException("Archivo encriptado incompleto");
                Array.Copy(datos, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform descifrador = aes.CreateDecryptor())
                    return descifrador.TransformFinalBlock(datos, iv.Length, datos.Length - iv.Length);
            }
        }

        private static byte[] LeerClave(string archivoClave, bool crearSiFalta)
        {
            if (!File.Exists(archivoClave))
            {
                if (!crearSiFalta) throw new FileNotFoundException("No existe el archivo de claves", archivoClave);
                byte[] nueva = new byte[32];
                using (RandomNumberGenerator azar = RandomNumberGenerator.Create()) azar.GetBytes(nueva);
                File.WriteAllText(archivoClave, Convert.ToBase64String(nueva));
            }
            byte[] clave = Convert.FromBase64String(File.ReadAllText(archivoClave).Trim());
            if (clave.Length != 32) throw new CryptographicException("Archivo de claves no válido: " + archivoClave);
            return clave;
        }
    }
}
