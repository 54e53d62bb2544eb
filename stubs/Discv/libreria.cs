// Stands in for `libreria`, the maker's managed wrapper over the Discovery ERP's native data library
// (EasySoft_dtos.DLL, here stubs/EasySoft) that PriraZo.Discv's Conector calls. Only the members
// Conector calls: Inicializar opens the ERP's store, ESLeer positions a table, UnDato reads a field
// of the current record into the output of the field's type, CopiarDato writes one into the record
// buffer. Each returns the library's status, 0 when done. The library is loaded once per process,
// so a store opened by PriraZo.Discovery.Clientes.Conexion is the one read here too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

public static class libreria
{
    const string Biblioteca = "EasySoft_dtos.DLL";

    [DllImport(Biblioteca)] static extern short Init(StringBuilder directorio, StringBuilder empresa, StringBuilder grupo);
    [DllImport(Biblioteca)] static extern short Read(StringBuilder clave, StringBuilder operacion);
    [DllImport(Biblioteca)] static extern short FromLES(StringBuilder campo, StringBuilder valor);
    [DllImport(Biblioteca)] static extern short ToLES(StringBuilder campo, StringBuilder valor);
    [DllImport(Biblioteca)] static extern short DescriArch(StringBuilder salida, StringBuilder archivo);

    // Field name -> type letter (C text, I int, L long, R real, F date), from the tables' descriptions.
    static readonly Dictionary<string, char> tipos = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);

    public static int Inicializar(ref string directorio, ref string empresa, ref string grupo)
    {
        tipos.Clear();
        return Init(new StringBuilder(directorio), new StringBuilder(empresa), new StringBuilder(grupo));
    }

    // modo "1" reads the first record, "S" the next, "=" the record whose key equals the key fields in
    // the buffer. The key number and the key's fields named for "=" are the table's one key here.
    public static int ESLeer(ref string clave, short nkeyn, ref string modo, int cantidad, ref string campo, ref string campo2, ref string campo3, ref string campo4, ref string campo5, ref string campo6)
    {
        return Read(new StringBuilder(clave), new StringBuilder(modo));
    }

    // Text comes back in alfa and dates in fecha, each padded or cut to the width of the string passed
    // in (like the fixed-length buffers of the native call); numbers in tabla, largo or real by type.
    // The last argument (the caller's buffer number) has no use with a single in-process store.
    public static int UnDato(ref string campo, ref int tabla, ref long largo, ref double real, ref string alfa, ref string fecha, int buffer)
    {
        var valor = new StringBuilder(4096);
        int estado = FromLES(new StringBuilder(campo), valor);
        if (estado != 0)
            return estado;
        string texto = valor.ToString();
        switch (Tipo(campo))
        {
            case 'I': tabla = (int)Numero(texto); break;
            case 'L': largo = (long)Numero(texto); break;
            case 'R': real = Numero(texto); break;
            case 'F': fecha = Ajustar(texto, fecha); break;
            default: alfa = Ajustar(texto, alfa); break;
        }
        return 0;
    }

    public static int CopiarDato(ref string campo, ref int tabla, ref long largo, ref double real, ref string alfa, ref string fecha)
    {
        string valor;
        switch (Tipo(campo))
        {
            case 'I': valor = tabla.ToString(CultureInfo.InvariantCulture); break;
            case 'L': valor = largo.ToString(CultureInfo.InvariantCulture); break;
            case 'R': valor = real.ToString("R", CultureInfo.InvariantCulture); break;
            case 'F': valor = fecha ?? ""; break;
            default: valor = alfa ?? ""; break;
        }
        return ToLES(new StringBuilder(campo), new StringBuilder(valor));
    }

    static char Tipo(string campo)
    {
        char tipo;
        if (!tipos.TryGetValue(campo, out tipo))
        {
            int guion = campo.IndexOf('_');
            var descripcion = new StringBuilder(8192);
            if (guion > 0 && DescriArch(descripcion, new StringBuilder(campo.Substring(0, guion))) == 0)
                foreach (string definicion in descripcion.ToString().Split('|'))
                {
                    string[] partes = definicion.TrimStart('*').Split(':');
                    tipos[partes[0]] = partes.Length > 1 && partes[1].Length > 0 ? char.ToUpperInvariant(partes[1][0]) : 'C';
                }
            if (!tipos.TryGetValue(campo, out tipo))
                tipo = 'C';
        }
        return tipo;
    }

    static double Numero(string texto)
    {
        double numero;
        return double.TryParse(texto.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out numero) ? numero : 0;
    }

    static string Ajustar(string texto, string destino)
    {
        return destino == null ? texto : texto.PadRight(destino.Length).Substring(0, destino.Length);
    }
}
