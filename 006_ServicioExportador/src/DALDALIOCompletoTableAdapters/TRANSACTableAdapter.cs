/*
 * Inserts one row through the Adapter's InsertCommand and returns what the database reports as
 * affected. Each of the 124 arguments is written into the command parameter with the same
 * position, from index 0 to 123, so the argument order must match the order of the command's
 * parameter collection. Non-nullable value types are bound directly. A Nullable argument with no
 * value, or a null string, becomes DBNull.Value, except CODCMP and USERNAME, which throw when
 * null. Once every slot is filled, the command runs with ExecuteNonQuery. The connection is opened
 * only if it was not already open, and it is closed afterwards only if it started Closed.
 */
namespace ServicioExportador.DALDALIOCompletoTableAdapters {
    
    
    public partial class TRANSACTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// The attributes make the debugger step over this method and tag it as designer-generated
        /// code. DataObjectMethodAttribute(Insert, true) marks it as the default insert method that
        /// data-source designers offer for this adapter. Each call overwrites every parameter slot
        /// on the same InsertCommand object before the command runs. Values left over from an
        /// earlier call, even a call that threw partway through, are therefore replaced before they
        /// could reach the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int NROTRANS, System.DateTime FECHA, string CODCMP, global::System.Nullable<short> TALONARIO, short PREFIJO, int NUMERO, global::System.Nullable<System.DateTime> FECHAEXT, global::System.Nullable<short> PREFIJOEXT, global::System.Nullable<int> NUMEROEXT, global::System.Nullable<int> NROTRANSELIM, string CUEPREFI, string XXXCODCTACTE, string XXXCODSUCCLI, global::System.Nullable<short> CODTAB, decimal CAMBIO, decimal TOTAL, global::System.Nullable<decimal> TOTALGRAVADO, global::System.Nullable<decimal> TOTALIVA, global::System.Nullable<decimal> TOTALPERIVA, global::System.Nullable<decimal> TOTALPERIBR, global::System.Nullable<decimal> TOTALIMPINT, global::System.Nullable<decimal> TOTALPESOS, global::System.Nullable<short> NROSDB, global::System.Nullable<short> XXXNROSDBPAG, global::System.Nullable<int> NROTRANSREF, string CAJPREFI, string CODCAJ, string XXXCAJPREFI2, string XXXCODCTABCO, short CODSUC, global::System.Nullable<int> CODCUE, string FLGELI, string ELIMINACION, string IVA, string CODLIS, string CODCONDI, string CODPRV, string CODCAM, string CONCILTRANSF, string FACTUREM, global::System.Nullable<int> NROTRANSEFE, string CERRADA, string PARTIDA, string CODPLAN, string CODTARJETA, global::System.Nullable<System.DateTime> FECVAL, global::System.Nullable<int> NROASIRES, string TIPOASI, string CONCILIACION, global::System.Nullable<int> NROTRANSCONC, global::System.Nullable<int> LOTE, global::System.Nullable<short> CODDEP, global::System.Nullable<short> CODDEP2, string CODTRAT, global::System.Nullable<int> NROTRANSAUT, string CUEPREFI1, string CODVENCOM, string CUEPREFI2, string COBRADOR, string TIPOFAC, string CODCPT, global::System.Nullable<byte> DOCUMENTADO, global::System.Nullable<int> NROGUIA, global::System.Nullable<int> BULTOS, string TIPONOTA, System.DateTime FECHAREG, string USERNAME, string OBSERVACION, string ENTREGA, string TIPOLOTE, global::System.Nullable<System.DateTime> FECHALOTE, global::System.Nullable<short> CARGA, global::System.Nullable<System.DateTime> FECHAREGORI, string FUENTE, string CODCTACTE, string CODSUCCLI, global::System.Nullable<decimal> TOTALPESO, global::System.Nullable<decimal> TOTALVOL, global::System.Nullable<decimal> TOTALCANT, short CODEMP, global::System.Nullable<int> AJUSTEINVREM, int ADVAUT, string CODHOJA, decimal CAMBIO2, decimal TOTALPERGAN, byte PAGODIFERIDO, global::System.Nullable<short> CODDEPAUX, string CODCAJAUX, global::System.Nullable<short> CATINGBRU, global::System.Nullable<int> HASTANUMERO, string CODDEPTO, string TIPOTASA, decimal TOTALIMPDEPTO, string OBSPARAFAC, global::System.Nullable<decimal> REDONDEO1CF, global::System.Nullable<decimal> REDONDEO2CF, global::System.Nullable<int> NROTRANSCTRL, global::System.Nullable<decimal> CAMBIODEST, global::System.Nullable<int> NROTRANSCOMP, global::System.Nullable<decimal> CAMBIOASI_CTACTE, byte FACCRED, byte MODIFCONTALT, global::System.Nullable<int> NROTRANSCOMPORI, string NROCAI, global::System.Nullable<System.DateTime> VTOCAI, global::System.Nullable<int> HOJAS, byte XXXPARTEPENDIENTE, string ESTADOPARTEDIF, short CONTROLFINALIZADO, global::System.Nullable<int> NROTRANSRESERVA, global::System.Nullable<int> CODAUTRESERVA, decimal BASEREDONDEO, global::System.Nullable<decimal> VDECLARADO, string DESPACHOIMP, global::System.Nullable<System.DateTime> FECHAPOS, string TRANSPORTISTA, byte CFISCAL, string CODTRATPROV, string USURESPONSABLE, string CODPAIS, global::System.Nullable<int> IDDOMICILIO, string ESTADOAUT, string CODCONTROL, string CODOPE) {
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(NROTRANS));
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((System.DateTime)(FECHA));
            // CODCMP is one of only two string arguments that must not be null. By the time this
            // check runs, slots 0 and 1 already hold NROTRANS and FECHA. That is harmless, because
            // the method leaves before any connection is opened or the command is executed.
            if ((CODCMP == null)) {
                // The exception carries the argument name "CODCMP", so the caller can tell which
                // required value was missing. No row is inserted and the connection state is not
                // touched.
                throw new global::System.ArgumentNullException("CODCMP");
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(CODCMP));
            }
            // This is the pattern for every Nullable argument. HasValue selects between the boxed
            // value and DBNull.Value, which is the ADO.NET marker for a database NULL and is
            // distinct from a C# null. For example, TALONARIO = 5 stores a boxed short 5 in slot
            // 3, while TALONARIO = null stores DBNull.Value there. The cast in the true branch
            // does not convert anything; it only unwraps the short.
            if ((TALONARIO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((short)(TALONARIO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((short)(PREFIJO));
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(NUMERO));
            // FECHAEXT is optional and goes to slot 6. By contrast, FECHA in slot 1 is a plain
            // DateTime and can never be bound as NULL. A caller passing default(DateTime) for
            // FECHA would send DateTime.MinValue rather than an empty date.
            if ((FECHAEXT.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((System.DateTime)(FECHAEXT.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // PREFIJOEXT in slot 7 may be NULL. The plain PREFIJO short in slot 4, bound just
            // above, always carries a number, even 0.
            if ((PREFIJOEXT.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((short)(PREFIJOEXT.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // The optional NUMEROEXT goes to slot 8. It mirrors NUMERO in slot 5, which has no
            // null branch because its argument is a plain int.
            if ((NUMEROEXT.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(NUMEROEXT.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // NROTRANSELIM in slot 9 is NULL unless the caller supplies a value. Unlike NROTRANS
            // in slot 0, it is not forced to a number.
            if ((NROTRANSELIM.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((int)(NROTRANSELIM.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // This is the pattern for optional strings. A null CUEPREFI becomes DBNull.Value in
            // slot 10 instead of throwing as CODCMP does. A non-null string, even an empty one, is
            // bound unchanged, so an empty string is sent as an empty value and not as NULL.
            if ((CUEPREFI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(CUEPREFI));
            }
            // XXXCODCTACTE in slot 11 and CODCTACTE in slot 74 are separate arguments bound to
            // separate slots. Setting one never fills the other, so a caller wanting both columns
            // populated must pass both.
            if ((XXXCODCTACTE == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(XXXCODCTACTE));
            }
            // XXXCODSUCCLI goes to slot 12. Like its counterpart CODSUCCLI in slot 75, it is bound
            // independently and sent as NULL when null.
            if ((XXXCODSUCCLI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(XXXCODSUCCLI));
            }
            // CODTAB in slot 13 is the last optional value before two required decimals. CAMBIO in
            // slot 14 and TOTAL in slot 15 are always bound, so a zero total is stored as 0, never
            // as NULL.
            if ((CODTAB.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((short)(CODTAB.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((decimal)(CAMBIO));
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((decimal)(TOTAL));
            // The decimal totals from slot 16 onward are bound exactly as the caller computed
            // them. This method does no rounding or scaling of its own. A missing TOTALGRAVADO
            // becomes NULL, which differs from a value of 0.
            if ((TOTALGRAVADO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((decimal)(TOTALGRAVADO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // TOTALIVA goes to slot 17. A caller that passes 0m stores zero here, while passing
            // null stores NULL, and queries that sum or filter this column will treat the two
            // differently.
            if ((TOTALIVA.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((decimal)(TOTALIVA.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((TOTALPERIVA.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((decimal)(TOTALPERIVA.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((TOTALPERIBR.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((decimal)(TOTALPERIBR.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            // TOTALIMPINT in slot 20 is optional. The similarly named TOTALIMPDEPTO in slot 92 is
            // a plain decimal and is always sent with a number.
            if ((TOTALIMPINT.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((decimal)(TOTALIMPINT.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // TOTALPESOS goes to slot 21 and is the last of the optional totals in this run. The
            // short NROSDB follows.
            if ((TOTALPESOS.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((decimal)(TOTALPESOS.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // NROSDB in slot 22 and XXXNROSDBPAG in slot 23 are both optional shorts. Each is
            // checked on its own, so one can be NULL while the other has a value.
            if ((NROSDB.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((short)(NROSDB.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((XXXNROSDBPAG.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((short)(XXXNROSDBPAG.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // NROTRANSREF in slot 24 is an optional int. When null, the row is stored with no
            // value here rather than 0.
            if ((NROTRANSREF.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((int)(NROTRANSREF.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // CAJPREFI in slot 25 begins a run of four optional strings, slots 25 to 28. Each of
            // them is converted to DBNull.Value when null.
            if ((CAJPREFI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(CAJPREFI));
            }
            if ((CODCAJ == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((string)(CODCAJ));
            }
            if ((XXXCAJPREFI2 == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(XXXCAJPREFI2));
            }
            // XXXCODCTABCO in slot 28 is optional. It is followed by CODSUC in slot 29, a plain
            // short that is always bound.
            if ((XXXCODCTABCO == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((string)(XXXCODCTABCO));
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((short)(CODSUC));
            // CODCUE goes to slot 30 as an optional int. The two branches differ only in whether
            // the unwrapped value or DBNull.Value is stored.
            if ((CODCUE.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((int)(CODCUE.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // FLGELI in slot 31 opens a long stretch of optional strings up to slot 39. Every one
            // of them follows the rule that null becomes DBNull.Value and any other string is
            // bound as is.
            if ((FLGELI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((string)(FLGELI));
            }
            if ((ELIMINACION == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((string)(ELIMINACION));
            }
            if ((IVA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((string)(IVA));
            }
            if ((CODLIS == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((string)(CODLIS));
            }
            if ((CODCONDI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((string)(CODCONDI));
            }
            if ((CODPRV == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((string)(CODPRV));
            }
            if ((CODCAM == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((string)(CODCAM));
            }
            if ((CONCILTRANSF == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((string)(CONCILTRANSF));
            }
            if ((FACTUREM == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((string)(FACTUREM));
            }
            // NROTRANSEFE in slot 40 breaks the run of strings with an optional int. The caller
            // must pass it in this exact argument position, because the slot index is fixed in the
            // code.
            if ((NROTRANSEFE.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = ((int)(NROTRANSEFE.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((CERRADA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = ((string)(CERRADA));
            }
            if ((PARTIDA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = ((string)(PARTIDA));
            }
            if ((CODPLAN == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = ((string)(CODPLAN));
            }
            if ((CODTARJETA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = ((string)(CODTARJETA));
            }
            // FECVAL in slot 45 is an optional date. Passing null leaves the column NULL, while
            // passing default(DateTime) would store DateTime.MinValue instead.
            if ((FECVAL.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((System.DateTime)(FECVAL.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((NROASIRES.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((int)(NROASIRES.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            if ((TIPOASI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((string)(TIPOASI));
            }
            if ((CONCILIACION == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((string)(CONCILIACION));
            }
            // NROTRANSCONC goes to slot 49 and LOTE, just below, to slot 50. Both are optional
            // ints that are set independently.
            if ((NROTRANSCONC.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = ((int)(NROTRANSCONC.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((LOTE.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = ((int)(LOTE.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            // CODDEP in slot 51 and CODDEP2 in slot 52 are separate optional shorts. Neither falls
            // back to the other when missing.
            if ((CODDEP.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = ((short)(CODDEP.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            if ((CODDEP2.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = ((short)(CODDEP2.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            if ((CODTRAT == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = ((string)(CODTRAT));
            }
            // NROTRANSAUT in slot 54 is an optional int, bound between the string CODTRAT in slot
            // 53 and the string CUEPREFI1 in slot 55.
            if ((NROTRANSAUT.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = ((int)(NROTRANSAUT.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            if ((CUEPREFI1 == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = ((string)(CUEPREFI1));
            }
            if ((CODVENCOM == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = ((string)(CODVENCOM));
            }
            if ((CUEPREFI2 == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = ((string)(CUEPREFI2));
            }
            if ((COBRADOR == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = ((string)(COBRADOR));
            }
            if ((TIPOFAC == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = ((string)(TIPOFAC));
            }
            if ((CODCPT == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = ((string)(CODCPT));
            }
            // DOCUMENTADO in slot 61 is a nullable byte. The other byte arguments, FACCRED,
            // MODIFCONTALT, XXXPARTEPENDIENTE, PAGODIFERIDO and CFISCAL, are plain bytes and are
            // always bound with a number.
            if ((DOCUMENTADO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = ((byte)(DOCUMENTADO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            // NROGUIA goes to slot 62 and BULTOS to slot 63. Both are optional ints, so a shipment
            // count of 0 and a missing count are stored differently.
            if ((NROGUIA.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = ((int)(NROGUIA.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            if ((BULTOS.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = ((int)(BULTOS.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            if ((TIPONOTA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = ((string)(TIPONOTA));
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = ((System.DateTime)(FECHAREG));
            // USERNAME is the second required string. If it is null, slots 0 to 65 have already
            // been written when the exception is raised, but nothing is executed and the
            // connection is left as it was. FECHAREG, bound just above in slot 65, is a plain
            // DateTime and is never NULL.
            if ((USERNAME == null)) {
                // The exception names "USERNAME" as the missing argument, so the caller can tell
                // this failure apart from a missing CODCMP.
                throw new global::System.ArgumentNullException("USERNAME");
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = ((string)(USERNAME));
            }
            if ((OBSERVACION == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = ((string)(OBSERVACION));
            }
            if ((ENTREGA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = ((string)(ENTREGA));
            }
            if ((TIPOLOTE == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = ((string)(TIPOLOTE));
            }
            // FECHALOTE in slot 70 is an optional date. It is independent of the string TIPOLOTE
            // in slot 69, so either can be set without the other.
            if ((FECHALOTE.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = ((System.DateTime)(FECHALOTE.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            if ((CARGA.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = ((short)(CARGA.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            // FECHAREGORI in slot 72 may be NULL, unlike FECHAREG in slot 65, which is always
            // bound.
            if ((FECHAREGORI.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = ((System.DateTime)(FECHAREGORI.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            if ((FUENTE == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = ((string)(FUENTE));
            }
            if ((CODCTACTE == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = ((string)(CODCTACTE));
            }
            if ((CODSUCCLI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = ((string)(CODSUCCLI));
            }
            // TOTALPESO, TOTALVOL and TOTALCANT fill slots 76 to 78 as optional decimals. After
            // them comes CODEMP in slot 79, a required short.
            if ((TOTALPESO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = ((decimal)(TOTALPESO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            if ((TOTALVOL.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = ((decimal)(TOTALVOL.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            if ((TOTALCANT.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = ((decimal)(TOTALCANT.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = ((short)(CODEMP));
            // AJUSTEINVREM in slot 80 is optional. ADVAUT, bound right after it in slot 81, is a
            // plain int that always carries a number.
            if ((AJUSTEINVREM.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = ((int)(AJUSTEINVREM.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[81])).Value = ((int)(ADVAUT));
            // CODHOJA in slot 82 is optional. It is followed by three required values: CAMBIO2
            // (decimal) in slot 83, TOTALPERGAN (decimal) in slot 84 and PAGODIFERIDO (byte) in
            // slot 85.
            if ((CODHOJA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[82])).Value = ((string)(CODHOJA));
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[83])).Value = ((decimal)(CAMBIO2));
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[84])).Value = ((decimal)(TOTALPERGAN));
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[85])).Value = ((byte)(PAGODIFERIDO));
            // CODDEPAUX in slot 86 is an optional short. It is bound separately from CODDEP and
            // CODDEP2 in slots 51 and 52.
            if ((CODDEPAUX.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[86])).Value = ((short)(CODDEPAUX.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[86])).Value = global::System.DBNull.Value;
            }
            if ((CODCAJAUX == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[87])).Value = ((string)(CODCAJAUX));
            }
            // CATINGBRU in slot 88 and HASTANUMERO in slot 89 are optional numbers. Each becomes
            // NULL only when the caller passes null.
            if ((CATINGBRU.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[88])).Value = ((short)(CATINGBRU.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[88])).Value = global::System.DBNull.Value;
            }
            if ((HASTANUMERO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[89])).Value = ((int)(HASTANUMERO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            if ((CODDEPTO == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[90])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[90])).Value = ((string)(CODDEPTO));
            }
            // TIPOTASA in slot 91 is optional. The next slot, 92, takes TOTALIMPDEPTO with no null
            // branch, so a missing amount has to be passed as 0m.
            if ((TIPOTASA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[91])).Value = ((string)(TIPOTASA));
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[92])).Value = ((decimal)(TOTALIMPDEPTO));
            if ((OBSPARAFAC == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[93])).Value = ((string)(OBSPARAFAC));
            }
            // REDONDEO1CF in slot 94 and REDONDEO2CF in slot 95 are optional decimals.
            // BASEREDONDEO in slot 111, by contrast, is a plain decimal and is always bound.
            if ((REDONDEO1CF.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[94])).Value = ((decimal)(REDONDEO1CF.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[94])).Value = global::System.DBNull.Value;
            }
            if ((REDONDEO2CF.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[95])).Value = ((decimal)(REDONDEO2CF.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            if ((NROTRANSCTRL.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[96])).Value = ((int)(NROTRANSCTRL.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[96])).Value = global::System.DBNull.Value;
            }
            // CAMBIODEST in slot 97 is optional. CAMBIO in slot 14 and CAMBIO2 in slot 83 are
            // plain decimals and always have a value.
            if ((CAMBIODEST.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[97])).Value = ((decimal)(CAMBIODEST.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            if ((NROTRANSCOMP.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[98])).Value = ((int)(NROTRANSCOMP.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[98])).Value = global::System.DBNull.Value;
            }
            // CAMBIOASI_CTACTE in slot 99 is the last optional value before two required bytes,
            // FACCRED in slot 100 and MODIFCONTALT in slot 101.
            if ((CAMBIOASI_CTACTE.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[99])).Value = ((decimal)(CAMBIOASI_CTACTE.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[100])).Value = ((byte)(FACCRED));
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[101])).Value = ((byte)(MODIFCONTALT));
            if ((NROTRANSCOMPORI.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[102])).Value = ((int)(NROTRANSCOMPORI.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[102])).Value = global::System.DBNull.Value;
            }
            // NROCAI in slot 103 is a string and VTOCAI in slot 104 is a date. Each is checked on
            // its own, so one may be NULL while the other is set.
            if ((NROCAI == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[103])).Value = ((string)(NROCAI));
            }
            if ((VTOCAI.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[104])).Value = ((System.DateTime)(VTOCAI.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[104])).Value = global::System.DBNull.Value;
            }
            // HOJAS goes to slot 105. It is followed by XXXPARTEPENDIENTE in slot 106, a required
            // byte.
            if ((HOJAS.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[105])).Value = ((int)(HOJAS.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[106])).Value = ((byte)(XXXPARTEPENDIENTE));
            // ESTADOPARTEDIF in slot 107 is optional. CONTROLFINALIZADO, bound next in slot 108,
            // is a plain short that is sent even when 0.
            if ((ESTADOPARTEDIF == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[107])).Value = ((string)(ESTADOPARTEDIF));
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[108])).Value = ((short)(CONTROLFINALIZADO));
            if ((NROTRANSRESERVA.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[109])).Value = ((int)(NROTRANSRESERVA.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            // CODAUTRESERVA in slot 110 and NROTRANSRESERVA in slot 109 are independent optional
            // ints. BASEREDONDEO follows in slot 111 as a required decimal.
            if ((CODAUTRESERVA.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[110])).Value = ((int)(CODAUTRESERVA.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[110])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[111])).Value = ((decimal)(BASEREDONDEO));
            if ((VDECLARADO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[112])).Value = ((decimal)(VDECLARADO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[112])).Value = global::System.DBNull.Value;
            }
            if ((DESPACHOIMP == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[113])).Value = ((string)(DESPACHOIMP));
            }
            // FECHAPOS in slot 114 is an optional date. It is bound after DESPACHOIMP in slot 113
            // and VDECLARADO in slot 112, both of which are also optional.
            if ((FECHAPOS.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[114])).Value = ((System.DateTime)(FECHAPOS.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[114])).Value = global::System.DBNull.Value;
            }
            // TRANSPORTISTA in slot 115 is optional. CFISCAL, which follows in slot 116, is a
            // plain byte and is always bound.
            if ((TRANSPORTISTA == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[115])).Value = ((string)(TRANSPORTISTA));
            }
            ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[116])).Value = ((byte)(CFISCAL));
            if ((CODTRATPROV == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[117])).Value = ((string)(CODTRATPROV));
            }
            if ((USURESPONSABLE == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[118])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[118])).Value = ((string)(USURESPONSABLE));
            }
            if ((CODPAIS == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[119])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[119])).Value = ((string)(CODPAIS));
            }
            // IDDOMICILIO in slot 120 is the last optional int. The remaining slots, 121 to 123,
            // hold optional strings.
            if ((IDDOMICILIO.HasValue == true)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[120])).Value = ((int)(IDDOMICILIO.Value));
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[120])).Value = global::System.DBNull.Value;
            }
            if ((ESTADOAUT == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[121])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[121])).Value = ((string)(ESTADOAUT));
            }
            if ((CODCONTROL == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[122])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[122])).Value = ((string)(CODCONTROL));
            }
            // CODOPE fills slot 123, the highest index, so every slot from 0 to 123 has now been
            // assigned. A parameter collection with fewer than 124 entries would make one of these
            // index lookups fail before execution.
            if ((CODOPE == null)) {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[123])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDbDataParameter)(this.Adapter.InsertCommand.Parameters[123])).Value = ((string)(CODOPE));
            }
            // The state is saved before any change, so the finally block can return the connection
            // to the condition the caller left it in.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask. For example,
            // Closed (0) masked with Open (1) gives 0, which is not Open, so Open() is called. An
            // already Open connection gives 1, so it is reused as it is.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() is called outside the try block. If opening fails, the exception
                // propagates and the finally block, which might otherwise call Close, is never
                // entered.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is declared outside the try so it stays in scope for the return
            // statement after the finally block has run.
            int returnValue;
            // The try/finally guarantees the connection-state restore runs even when the insert
            // itself throws, for example on a constraint violation.
            try {
                // ExecuteNonQuery returns the number of rows the database reports as affected,
                // typically 1 for a single-row insert. An exception here skips the return, runs
                // the finally block, and propagates to the caller.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed beforehand is closed again. A connection that
                // was already Open stays open for the caller, and any other saved state, such as
                // Broken, is not closed here either.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Closing here undoes the Open() call above, so the method leaves no
                    // connection open that it opened itself.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The affected-row count from ExecuteNonQuery is passed back unchanged. The method
            // does not check it against an expected value.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
