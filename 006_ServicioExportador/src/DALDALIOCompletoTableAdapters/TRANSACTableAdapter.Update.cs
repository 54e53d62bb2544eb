/*
 * Sends one row's worth of column values to the database through the adapter's UpdateCommand and
 * reports how many rows the command changed. Update copies its 126 arguments, in signature order,
 * into the command's parameters by index. Plain value types go in as they are, and a null string
 * or an empty Nullable becomes DBNull.Value. Three arguments that must not be null throw
 * ArgumentNullException instead. Once every parameter is set, it opens the command's connection if
 * needed, runs ExecuteNonQuery, and closes the connection afterwards only if it had found it
 * closed. Parameter values stay on the command until a later call overwrites them.
 */
namespace ServicioExportador.DALDALIOCompletoTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TRANSACTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Fills UpdateCommand from the arguments, executes it and returns the count that
        /// ExecuteNonQuery reports. The first 124 arguments are the new column values, bound to
        /// indexes 0 through 123. The last two, Original_NROTRANS and Original_TIMESTAMP, go to
        /// indexes 124 and 125. CODCMP, USERNAME and Original_TIMESTAMP throw ArgumentNullException
        /// on null. Every other reference or Nullable argument may be null and is stored as
        /// DBNull.Value. The DataObjectMethod attribute marks this as the default update method for
        /// design-time data source tools, and the method is virtual so a subclass can replace it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int NROTRANS, System.DateTime FECHA, string CODCMP, global::System.Nullable<short> TALONARIO, short PREFIJO, int NUMERO, global::System.Nullable<System.DateTime> FECHAEXT, global::System.Nullable<short> PREFIJOEXT, global::System.Nullable<int> NUMEROEXT, global::System.Nullable<int> NROTRANSELIM, string CUEPREFI, string XXXCODCTACTE, string XXXCODSUCCLI, global::System.Nullable<short> CODTAB, decimal CAMBIO, decimal TOTAL, global::System.Nullable<decimal> TOTALGRAVADO, global::System.Nullable<decimal> TOTALIVA, global::System.Nullable<decimal> TOTALPERIVA, global::System.Nullable<decimal> TOTALPERIBR, global::System.Nullable<decimal> TOTALIMPINT, global::System.Nullable<decimal> TOTALPESOS, global::System.Nullable<short> NROSDB, global::System.Nullable<short> XXXNROSDBPAG, global::System.Nullable<int> NROTRANSREF, string CAJPREFI, string CODCAJ, string XXXCAJPREFI2, string XXXCODCTABCO, short CODSUC, global::System.Nullable<int> CODCUE, string FLGELI, string ELIMINACION, string IVA, string CODLIS, string CODCONDI, string CODPRV, string CODCAM, string CONCILTRANSF, string FACTUREM, global::System.Nullable<int> NROTRANSEFE, string CERRADA, string PARTIDA, string CODPLAN, string CODTARJETA, global::System.Nullable<System.DateTime> FECVAL, global::System.Nullable<int> NROASIRES, string TIPOASI, string CONCILIACION, global::System.Nullable<int> NROTRANSCONC, global::System.Nullable<int> LOTE, global::System.Nullable<short> CODDEP, global::System.Nullable<short> CODDEP2, string CODTRAT, global::System.Nullable<int> NROTRANSAUT, string CUEPREFI1, string CODVENCOM, string CUEPREFI2, string COBRADOR, string TIPOFAC, string CODCPT, global::System.Nullable<byte> DOCUMENTADO, global::System.Nullable<int> NROGUIA, global::System.Nullable<int> BULTOS, string TIPONOTA, System.DateTime FECHAREG, string USERNAME, string OBSERVACION, string ENTREGA, string TIPOLOTE, global::System.Nullable<System.DateTime> FECHALOTE, global::System.Nullable<short> CARGA, global::System.Nullable<System.DateTime> FECHAREGORI, string FUENTE, string CODCTACTE, string CODSUCCLI, global::System.Nullable<decimal> TOTALPESO, global::System.Nullable<decimal> TOTALVOL, global::System.Nullable<decimal> TOTALCANT, short CODEMP, global::System.Nullable<int> AJUSTEINVREM, int ADVAUT, string CODHOJA, decimal CAMBIO2, decimal TOTALPERGAN, byte PAGODIFERIDO, global::System.Nullable<short> CODDEPAUX, string CODCAJAUX, global::System.Nullable<short> CATINGBRU, global::System.Nullable<int> HASTANUMERO, string CODDEPTO, string TIPOTASA, decimal TOTALIMPDEPTO, string OBSPARAFAC, global::System.Nullable<decimal> REDONDEO1CF, global::System.Nullable<decimal> REDONDEO2CF, global::System.Nullable<int> NROTRANSCTRL, global::System.Nullable<decimal> CAMBIODEST, global::System.Nullable<int> NROTRANSCOMP, global::System.Nullable<decimal> CAMBIOASI_CTACTE, byte FACCRED, byte MODIFCONTALT, global::System.Nullable<int> NROTRANSCOMPORI, string NROCAI, global::System.Nullable<System.DateTime> VTOCAI, global::System.Nullable<int> HOJAS, byte XXXPARTEPENDIENTE, string ESTADOPARTEDIF, short CONTROLFINALIZADO, global::System.Nullable<int> NROTRANSRESERVA, global::System.Nullable<int> CODAUTRESERVA, decimal BASEREDONDEO, global::System.Nullable<decimal> VDECLARADO, string DESPACHOIMP, global::System.Nullable<System.DateTime> FECHAPOS, string TRANSPORTISTA, byte CFISCAL, string CODTRATPROV, string USURESPONSABLE, string CODPAIS, global::System.Nullable<int> IDDOMICILIO, string ESTADOAUT, string CODCONTROL, string CODOPE, int Original_NROTRANS, byte[] Original_TIMESTAMP) {
            // Every assignment writes by position, so index N must stay aligned with the Nth
            // parameter of UpdateCommand. Inserting or reordering a parameter on one side without
            // the other would bind values to the wrong columns with no error, as long as the types
            // still convert. NROTRANS is a non-nullable int, so it needs no null check and is
            // always written.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(NROTRANS));
            // FECHA is a non-nullable DateTime and is written unchecked; a caller passing
            // default(DateTime) sends 0001-01-01 00:00:00 as given, never NULL.
            this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(FECHA));
            // CODCMP is a required string, so null throws before the command runs. At that point
            // indexes 0 and 1 already hold this call's values, and index 2 onward keeps whatever
            // an earlier call left there. Nothing is executed and the connection is never touched.
            if ((CODCMP == null)) {
                throw new global::System.ArgumentNullException("CODCMP");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(CODCMP));
            }
            // Every Nullable argument follows this pattern: if HasValue is true the plain value is
            // stored, otherwise DBNull.Value. For example, TALONARIO = 7 puts the short 7 at index
            // 3, while TALONARIO = null puts DBNull.Value there so the column receives SQL NULL.
            if ((TALONARIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((short)(TALONARIO.Value));
            }
            else {
                // ADO.NET parameters use DBNull.Value, not null, to mean SQL NULL; a parameter
                // whose Value is a plain null is treated as having no value supplied.
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // PREFIJO and NUMERO are non-nullable, so a 0 is sent as 0; this method can never
            // write NULL into these two parameters.
            this.Adapter.UpdateCommand.Parameters[4].Value = ((short)(PREFIJO));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(NUMERO));
            // A Nullable DateTime uses the same HasValue test, so FECHAEXT = null gives
            // DBNull.Value at index 6 rather than a default date.
            if ((FECHAEXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((System.DateTime)(FECHAEXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((PREFIJOEXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((short)(PREFIJOEXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((NUMEROEXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((int)(NUMEROEXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // NROTRANSELIM at index 9 is an independent nullable int; it is not compared with
            // NROTRANS or any other argument here.
            if ((NROTRANSELIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(NROTRANSELIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // Optional strings follow this pattern: null becomes DBNull.Value, and anything else,
            // including an empty string, is sent as given. CODCMP and USERNAME differ because they
            // throw on null instead.
            if ((CUEPREFI == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(CUEPREFI));
            }
            // The XXX-prefixed arguments are handled exactly like the other optional strings; they
            // occupy indexes 11 and 12 and must still be passed, though any of them may be null.
            if ((XXXCODCTACTE == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(XXXCODCTACTE));
            }
            if ((XXXCODSUCCLI == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(XXXCODSUCCLI));
            }
            if ((CODTAB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((short)(CODTAB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // CAMBIO and TOTAL are non-nullable decimals, so a zero total is stored as 0 and can
            // never become NULL, unlike the nullable totals that follow.
            this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(CAMBIO));
            this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(TOTAL));
            // Each nullable total from index 16 to 21 is tested on its own. With TOTALGRAVADO =
            // 100.00 and TOTALIVA = null, index 16 receives 100.00 and index 17 receives
            // DBNull.Value. No total is derived from another here.
            if ((TOTALGRAVADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(TOTALGRAVADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((TOTALIVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(TOTALIVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((TOTALPERIVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(TOTALPERIVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((TOTALPERIBR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(TOTALPERIBR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((TOTALIMPINT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(TOTALIMPINT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((TOTALPESOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(TOTALPESOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // NROSDB and XXXNROSDBPAG are nullable shorts at indexes 22 and 23; the cast only
            // unwraps, so the stored object is a boxed short, not a Nullable.
            if ((NROSDB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((short)(NROSDB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((XXXNROSDBPAG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((short)(XXXNROSDBPAG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // NROTRANSREF at index 24 is another standalone nullable int; like the other
            // NROTRANS-named values, it is passed through without any check against NROTRANS.
            if ((NROTRANSREF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(NROTRANSREF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // Indexes 25 to 28 are optional strings. Each block names its index explicitly, so the
            // blocks could run in any order, but every index must still match the parameter's
            // position in the command.
            if ((CAJPREFI == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(CAJPREFI));
            }
            if ((CODCAJ == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(CODCAJ));
            }
            if ((XXXCAJPREFI2 == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(XXXCAJPREFI2));
            }
            if ((XXXCODCTABCO == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(XXXCODCTABCO));
            }
            // CODSUC sits between nullable arguments but is a plain short, so index 29 always
            // receives a real value.
            this.Adapter.UpdateCommand.Parameters[29].Value = ((short)(CODSUC));
            // CODCUE at index 30 is a nullable int; null gives DBNull.Value, and any other value,
            // including 0, is sent as a number.
            if ((CODCUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(CODCUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // Indexes 31 through 39 are nine consecutive optional strings, each replaced by
            // DBNull.Value when null.
            if ((FLGELI == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(FLGELI));
            }
            if ((ELIMINACION == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(ELIMINACION));
            }
            if ((IVA == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(IVA));
            }
            if ((CODLIS == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(CODLIS));
            }
            if ((CODCONDI == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(CODCONDI));
            }
            if ((CODPRV == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(CODPRV));
            }
            if ((CODCAM == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(CODCAM));
            }
            if ((CONCILTRANSF == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(CONCILTRANSF));
            }
            if ((FACTUREM == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(FACTUREM));
            }
            // NROTRANSEFE breaks the run of strings as a nullable int at index 40; optional
            // strings resume at index 41.
            if ((NROTRANSEFE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(NROTRANSEFE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((CERRADA == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(CERRADA));
            }
            if ((PARTIDA == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(PARTIDA));
            }
            if ((CODPLAN == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(CODPLAN));
            }
            if ((CODTARJETA == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(CODTARJETA));
            }
            // FECVAL at index 45 is a nullable date, sent as DBNull.Value when absent, like
            // FECHAEXT.
            if ((FECVAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((System.DateTime)(FECVAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((NROASIRES.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(NROASIRES.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((TIPOASI == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(TIPOASI));
            }
            if ((CONCILIACION == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(CONCILIACION));
            }
            if ((NROTRANSCONC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(NROTRANSCONC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // LOTE at index 50 and the two nullable shorts after it, CODDEP and CODDEP2 at 51 and
            // 52, are independent; supplying one implies nothing for the others.
            if ((LOTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(LOTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((CODDEP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((short)(CODDEP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((CODDEP2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((short)(CODDEP2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((CODTRAT == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(CODTRAT));
            }
            if ((NROTRANSAUT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(NROTRANSAUT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((CUEPREFI1 == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(CUEPREFI1));
            }
            if ((CODVENCOM == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(CODVENCOM));
            }
            if ((CUEPREFI2 == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(CUEPREFI2));
            }
            if ((COBRADOR == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(COBRADOR));
            }
            if ((TIPOFAC == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(TIPOFAC));
            }
            if ((CODCPT == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(CODCPT));
            }
            // DOCUMENTADO is the only nullable byte. The later byte arguments PAGODIFERIDO,
            // FACCRED, MODIFCONTALT, XXXPARTEPENDIENTE and CFISCAL are non-nullable and always
            // written.
            if ((DOCUMENTADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((byte)(DOCUMENTADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((NROGUIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(NROGUIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((BULTOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(BULTOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((TIPONOTA == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(TIPONOTA));
            }
            // FECHAREG at index 65 is a non-nullable DateTime, while FECHAREGORI at index 72 is
            // nullable; only the first is always sent as a real date.
            this.Adapter.UpdateCommand.Parameters[65].Value = ((System.DateTime)(FECHAREG));
            // USERNAME is the second required string. A null throws after indexes 0 to 65 have
            // been set from this call, but the command is not executed, so no row changes.
            if ((USERNAME == null)) {
                throw new global::System.ArgumentNullException("USERNAME");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(USERNAME));
            }
            if ((OBSERVACION == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(OBSERVACION));
            }
            if ((ENTREGA == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(ENTREGA));
            }
            if ((TIPOLOTE == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(TIPOLOTE));
            }
            // FECHALOTE at index 70 and CARGA at 71 are nullable and independent of TIPOLOTE at
            // 69; a date can be sent with a null TIPOLOTE and the other way round.
            if ((FECHALOTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((System.DateTime)(FECHALOTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((CARGA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((short)(CARGA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((FECHAREGORI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((System.DateTime)(FECHAREGORI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((FUENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(FUENTE));
            }
            // CODCTACTE and CODSUCCLI at indexes 74 and 75 are separate from XXXCODCTACTE and
            // XXXCODSUCCLI at 11 and 12; each pair is written on its own and neither is copied
            // into the other.
            if ((CODCTACTE == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(CODCTACTE));
            }
            if ((CODSUCCLI == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(CODSUCCLI));
            }
            // TOTALPESO at index 76 is a different argument from TOTALPESOS at index 21; both are
            // nullable decimals under the same DBNull rule.
            if ((TOTALPESO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((decimal)(TOTALPESO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((TOTALVOL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((decimal)(TOTALVOL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((TOTALCANT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((decimal)(TOTALCANT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // CODEMP is a non-nullable short at index 79, so the caller must always supply a
            // value.
            this.Adapter.UpdateCommand.Parameters[79].Value = ((short)(CODEMP));
            if ((AJUSTEINVREM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(AJUSTEINVREM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // ADVAUT is a plain int at index 81; 0 is sent as 0.
            this.Adapter.UpdateCommand.Parameters[81].Value = ((int)(ADVAUT));
            if ((CODHOJA == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(CODHOJA));
            }
            // CAMBIO2, TOTALPERGAN and PAGODIFERIDO at indexes 83 to 85 are non-nullable, so every
            // call must supply a real value for all three.
            this.Adapter.UpdateCommand.Parameters[83].Value = ((decimal)(CAMBIO2));
            this.Adapter.UpdateCommand.Parameters[84].Value = ((decimal)(TOTALPERGAN));
            this.Adapter.UpdateCommand.Parameters[85].Value = ((byte)(PAGODIFERIDO));
            if ((CODDEPAUX.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((short)(CODDEPAUX.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((CODCAJAUX == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(CODCAJAUX));
            }
            if ((CATINGBRU.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((short)(CATINGBRU.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // HASTANUMERO at index 89 is not compared with NUMERO at index 5; any pair of values
            // is accepted.
            if ((HASTANUMERO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((int)(HASTANUMERO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((CODDEPTO == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(CODDEPTO));
            }
            if ((TIPOTASA == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(TIPOTASA));
            }
            // TOTALIMPDEPTO is a non-nullable decimal at index 92, unlike the nullable decimals
            // around it.
            this.Adapter.UpdateCommand.Parameters[92].Value = ((decimal)(TOTALIMPDEPTO));
            if ((OBSPARAFAC == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(OBSPARAFAC));
            }
            // REDONDEO1CF and REDONDEO2CF at indexes 94 and 95 are stored exactly as passed; no
            // rounding is applied here.
            if ((REDONDEO1CF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((decimal)(REDONDEO1CF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((REDONDEO2CF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((decimal)(REDONDEO2CF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((NROTRANSCTRL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((int)(NROTRANSCTRL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            // CAMBIODEST at index 97 and CAMBIOASI_CTACTE at index 99 are nullable decimals,
            // unlike CAMBIO and CAMBIO2, which are always written.
            if ((CAMBIODEST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((decimal)(CAMBIODEST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((NROTRANSCOMP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(NROTRANSCOMP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((CAMBIOASI_CTACTE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((decimal)(CAMBIOASI_CTACTE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // FACCRED and MODIFCONTALT are non-nullable bytes at indexes 100 and 101; 0 is sent as
            // 0, never NULL.
            this.Adapter.UpdateCommand.Parameters[100].Value = ((byte)(FACCRED));
            this.Adapter.UpdateCommand.Parameters[101].Value = ((byte)(MODIFCONTALT));
            if ((NROTRANSCOMPORI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((int)(NROTRANSCOMPORI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((NROCAI == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(NROCAI));
            }
            // VTOCAI at index 104 is independent of NROCAI at 103, so a date may be sent while
            // NROCAI is NULL.
            if ((VTOCAI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((System.DateTime)(VTOCAI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((HOJAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((int)(HOJAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // XXXPARTEPENDIENTE is a non-nullable byte at index 106, while ESTADOPARTEDIF next to
            // it is an optional string.
            this.Adapter.UpdateCommand.Parameters[106].Value = ((byte)(XXXPARTEPENDIENTE));
            if ((ESTADOPARTEDIF == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(ESTADOPARTEDIF));
            }
            // CONTROLFINALIZADO is a non-nullable short at index 108 and is always written.
            this.Adapter.UpdateCommand.Parameters[108].Value = ((short)(CONTROLFINALIZADO));
            if ((NROTRANSRESERVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((int)(NROTRANSRESERVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((CODAUTRESERVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(CODAUTRESERVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // BASEREDONDEO is a non-nullable decimal at index 111, while VDECLARADO at 112 may be
            // NULL.
            this.Adapter.UpdateCommand.Parameters[111].Value = ((decimal)(BASEREDONDEO));
            if ((VDECLARADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((decimal)(VDECLARADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((DESPACHOIMP == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(DESPACHOIMP));
            }
            if ((FECHAPOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((System.DateTime)(FECHAPOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((TRANSPORTISTA == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((string)(TRANSPORTISTA));
            }
            // CFISCAL is a non-nullable byte at index 116 between optional strings.
            this.Adapter.UpdateCommand.Parameters[116].Value = ((byte)(CFISCAL));
            if ((CODTRATPROV == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((string)(CODTRATPROV));
            }
            if ((USURESPONSABLE == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(USURESPONSABLE));
            }
            if ((CODPAIS == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(CODPAIS));
            }
            if ((IDDOMICILIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((int)(IDDOMICILIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((ESTADOAUT == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(ESTADOAUT));
            }
            if ((CODCONTROL == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(CODCONTROL));
            }
            // CODOPE at index 123 is the last new-column value; with it, indexes 0 to 123 have
            // received the 124 value arguments in signature order.
            if ((CODOPE == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(CODOPE));
            }
            // Original_NROTRANS goes to index 124, apart from NROTRANS at index 0, so the command
            // receives both. With NROTRANS = 501 and Original_NROTRANS = 500, index 0 holds 501
            // and index 124 holds 500. This method does not require them to match.
            this.Adapter.UpdateCommand.Parameters[124].Value = ((int)(Original_NROTRANS));
            // Original_TIMESTAMP is the third required argument and the last parameter set. A null
            // throws after indexes 0 to 124 are filled, so nothing is executed. A non-null array
            // is assigned with no length check.
            if ((Original_TIMESTAMP == null)) {
                throw new global::System.ArgumentNullException("Original_TIMESTAMP");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((byte[])(Original_TIMESTAMP));
            }
            // The state is read before any Open call so that the finally block can tell whether
            // this method opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // Open is tested as a flag with a bitwise AND, so any state that includes Open counts
            // as already open and is left alone.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try; if ExecuteNonQuery throws, the
            // exception leaves the method after the finally block runs, and nothing is returned.
            int returnValue;
            try {
                // ExecuteNonQuery runs UpdateCommand and returns the number of rows it reports as
                // affected.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed before the call, and this also
                // happens when ExecuteNonQuery threw. A connection the caller opened beforehand
                // stays open, so several commands can share it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count reaches the caller unchanged; 0 means the command changed no row, so a
            // caller expecting one updated row can compare the result against 1.
            return returnValue;
        }
    }
}
