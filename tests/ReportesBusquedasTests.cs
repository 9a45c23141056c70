/*
 * Checks the report and search services against a schema rebuilt before each test. Small static
 * helpers insert units, points, readings, alarms and maintenance events through the program's own
 * services. Each test then compares a report's rows with an expected comma-joined key. Rows are
 * usually built with Unidad first, then Punto, Lectura or Alarmas keyed by the same unit and
 * logger ids. Only tables filled outside the program are written with plain SQL. Dates come from
 * Dia, so a bare day number means January 2024.
 */
using System;
using System.Linq;
using DAO.StandardServices.ParaBaseDeDatos;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;

namespace Tests
{
    public class ReportesBusquedasTests : PruebaBD
    {
        // Plain SQL only for the tables that an outside program fills (v110, vw_v188, vw_v188_detalle).
        static void Sql(string sql, params object[] v) { AccesoDatos.Ejecutar(sql, v); }

        /// <summary>
        /// Creates the provider only when it is missing, so several units can share one provider
        /// without a duplicate insert. The meter reuses idum as its id and gets serie "S"+idum,
        /// which the meter change report returns (S1 for unit 1). Estatus 0 marks an inactive unit,
        /// which the volume and monthly incidence tests expect to be left out.
        /// </summary>
        static void Unidad(int idum, int logs, int prestadora, int estatus = 1)
        {
            var ps = new SJ_Cat_PrestadorasServicio();
            if (ps.obtenerPorId(prestadora) == null) ps.agregar(new MJ_Cat_PrestadorasServicio { Id = prestadora, NombrePrestadora = "P" + prestadora });
            new SJ_Master_Medidores().agregar(new MJ_Master_Medidores { ID_Medidor = idum, Serie_Medidor = "S" + idum });
            new SJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { IdUM = idum, IdMedidor = idum, Id_Logs = logs, IdPrestadora = prestadora, Estatus = estatus });
        }

        /// <summary>
        /// Links unit idum to a title and an aprovechamiento that both reuse idum as id; "A"+idum
        /// is the key the volume report prints. The OC row is added only once per idoc, since
        /// several points share one.
        /// </summary>
        static void Punto(int idum, string concesionario, int idoc, int iddl)
        {
            new SJ_Master_Titulos().agregar(new MJ_Master_Titilos { IdTitulo = idum, Titulo = "T" + idum, Concesionario = concesionario, Estatus = 1 });
            var oc = new SJ_Cat_OrgCuenca();
            if (oc.obtenerPorIdOc(idoc) == null) oc.agregar(new MJ_Cat_OrgCuenca { IdOc = idoc, Nom_Oc = "OC" + idoc });
            new SJ_Master_Aprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = idum, Id_Aprovechamiento = "A" + idum, IdUM = idum,
                IdTitulo = idum, IdOc = idoc, IdDl = iddl, Estatus = 1 });
        }

        static void Lectura(int logs, DateTime fecha, decimal lectura) { new SJ_Master_Lecturas().agregar(new MJ_Master_Lecturas { Id_Logs = logs, Fecha = fecha, Lectura = lectura }); }

        static void Alarmas(int logs, DateTime fecha, int cuantas)
        {
            // Alarms are spaced one hour apart from fecha, so up to 24 of them stay on the same
            // day, each at its own time.
            for (int i = 0; i < cuantas; i++) new SJ_Alarmas().agregar(new MJ_Alarmas { ID_LOGS = logs, Fecha = fecha.AddHours(i), Tipo = "A", Descripcion = "alarma" });
        }

        static void Mantenimiento(int idum, DateTime fecha, int evento, int prestadora)
        {
            new SJ_Master_Mantenimiento().agregar(new MJ_Master_Mantenimiento { IdUM = idum, Fecha = fecha, TipoEvento = evento, IdPrestadora = prestadora, Descripcion = "mto" });
        }

        /// <summary>
        /// Joins the projected values with commas, so each assertion checks both which rows came
        /// back and their order; an empty list gives an empty string.
        /// </summary>
        static string Clave<T>(System.Collections.Generic.IEnumerable<T> l, Func<T, object> f) { return string.Join(",", l.Select(f)); }

        // Events 1 meter change, 2 card change, 3 other; each on unit 1 (provider 1) on Jan 4, 5, 10 23:00 and 11,
        // and on unit 2 (provider 2) on Jan 6.
        static void Cambios(int evento)
        {
            var ev = new SJ_Cat_Eventos();
            ev.agregar(new MJ_Cat_Eventos { Id = 1, Tipo_evento = 1, Descripcion = "Cambio de medidor" });
            ev.agregar(new MJ_Cat_Eventos { Id = 2, Tipo_evento = 1, Descripcion = "Cambio de tarjeta" });
            ev.agregar(new MJ_Cat_Eventos { Id = 3, Tipo_evento = 1, Descripcion = "Limpieza" });
            Unidad(1, 11, 1); Unidad(2, 12, 2);
            // The Jan 10 23:00 event tests that a range ending on Jan 10 covers the whole last
            // day, while Jan 4 and Jan 11 sit just outside a Jan 5 to Jan 10 range.
            foreach (var f in new[] { Dia(4), Dia(5), Dia(10).AddHours(23), Dia(11) }) Mantenimiento(1, f, evento, 1);
            Mantenimiento(2, Dia(6), evento, 2);
            // Event 3 on Jan 7 falls inside every tested range, so it shows that each report keeps
            // only its own event type.
            Mantenimiento(1, Dia(7), 3, 1);
        }

        [Fact]
        public void ReporteCambioMedidor()
        {
            Cambios(1);
            var s = new SJ_ReporteCambiodeMedidor();
            // Provider 1, Jan 5 to Jan 10: Jan 4 and Jan 11 drop out, Jan 10 23:00 stays and the
            // Jan 7 event 3 is left out, giving 5,10.
            var r = s.CargarReporteCambioMedidor(Dia(5), Dia(10), 1);
            Assert.Equal("5,10", Clave(r, x => x.Fecha.Day));
            Assert.Equal("S1", r[0].Serie_Medidor);
            Assert.Equal("Cambio de medidor", r[0].Evento);
            // The superuser call ignores providers, so unit 2's Jan 6 change joins the list, still
            // in date order.
            Assert.Equal("5,6,10", Clave(s.CargarReporteCambioMedidorSuperUsuario(Dia(5), Dia(10)), x => x.Fecha.Day));
            Assert.Equal("P2", s.CargarReporteCambioMedidor(Dia(1), Dia(31), 2).Single().NombrePrestadora);
            // Only event 1 rows exist, so the card change report over the whole month must be
            // empty.
            Assert.Empty(new SJ_ReporteCambiodeTarjeta().CargarReporteSuperusuario(Dia(1), Dia(31)));
        }

        [Fact]
        public void ReporteCambioTarjeta()
        {
            Cambios(2);
            var s = new SJ_ReporteCambiodeTarjeta();
            // The start day is inclusive, giving 4,5,10; Id_Logs 11 is the logger of unit 1.
            var r = s.CargaReporte(Dia(4), Dia(10), 1);
            Assert.Equal("4,5,10", Clave(r, x => x.Fecha.Day));
            Assert.Equal(11, r[0].Id_Logs);
            // Jan 6 to Jan 11 across providers: unit 2 on the 6th plus unit 1 on the 10th and
            // 11th.
            Assert.Equal("6,10,11", Clave(s.CargarReporteSuperusuario(Dia(6), Dia(11)), x => x.Fecha.Day));
            Assert.Empty(new SJ_ReporteCambiodeMedidor().CargarReporteCambioMedidorSuperUsuario(Dia(1), Dia(31)));
        }

        [Fact]
        public void PrevisionFallas()
        {
            // Loggers 11, 12, 13, 14 with 3, 2, 1, 0 alarms on Jan 5; logger 14 has 5 on Jan 6.
            for (int i = 1; i <= 4; i++) { Unidad(i, 10 + i, i == 2 ? 2 : 1); Alarmas(10 + i, Dia(5), 4 - i); }
            // Logger 14's five Jan 6 alarms show that counts are per day: it appears only in the
            // Jan 6 list, as red.
            Alarmas(14, Dia(6), 5);
            var s = new SJ_PrevisionFallas();
            // The numbers after the date are the red, yellow and green thresholds, each a lower
            // bound met on equality.
            Func<int, int, int, string> f = (r, a, v) => Clave(s.lista("2024-01-05", r, a, v), x => x.Id_Logs + x.Semaforo);
            // With 3,2,1: three alarms reach red, two yellow, one green, and logger 14 with none
            // is below green and left out.
            Assert.Equal("11ROJO,12AMARILLO,13VERDE", f(3, 2, 1));
            // Raising red to 4 drops logger 11's three alarms to yellow.
            Assert.Equal("11AMARILLO,12AMARILLO,13VERDE", f(4, 2, 1));
            // Raising yellow to 3 turns logger 12's two alarms green.
            Assert.Equal("11ROJO,12VERDE,13VERDE", f(3, 3, 1));
            // Raising green to 2 drops logger 13 with its single alarm.
            Assert.Equal("11ROJO,12AMARILLO", f(3, 2, 2));
            // The last argument is the provider; only unit 2 belongs to provider 2, and it carries
            // its count of two.
            var p = s.listaXIdPrestadora("2024-01-05", 3, 2, 1, 2).Single();
            Assert.Equal(2, p.Alarmas);
            Assert.Equal(2, p.IdUM);
            Assert.Equal("14ROJO", Clave(s.lista("2024-01-06", 3, 2, 1), x => x.Id_Logs + x.Semaforo));
        }

        [Fact]
        public void ReporteVolumenes()
        {
            // Points 1, 2, 3 consume 30, 20, 10 on Jan 5 (point 2 of provider 2); point 4 inactive unit.
            for (int i = 1; i <= 4; i++)
            {
                Unidad(i, 10 + i, i == 2 ? 2 : 1, i == 4 ? 0 : 1); Punto(i, "C", 1, 1);
                Lectura(10 + i, Dia(5).AddHours(1), 100);
                // The second Jan 5 reading is 130, 120 and 110 for points 1 to 3 and 150 for point
                // 4, giving day volumes of 30, 20, 10 and 50. Point 4 would show red if its
                // inactive unit were counted.
                Lectura(10 + i, Dia(5).AddHours(9), 100 + 10 * (4 - i) + (i == 4 ? 50 : 0));
                // The Jan 6 reading of 1000 must not count in Jan 5, or point 1 would show 900.
                Lectura(10 + i, Dia(6), 1000);
            }
            var s = new SJ_ReporteVolumenes();
            Func<int, int, int, string> f = (r, a, v) => Clave(s.lista("2024-01-05", r, a, v), x => x.Id_Aprovechamiento + x.Semaforo);
            // Thresholds 30,20,10 met on equality: A1 red, A2 yellow, A3 green.
            Assert.Equal("A1ROJO,A2AMARILLO,A3VERDE", f(30, 20, 10));
            // Red at 31 puts A1's 30 in yellow; yellow at 21 turns A2 green; green at 11 drops A3.
            Assert.Equal("A1AMARILLO,A2AMARILLO,A3VERDE", f(31, 20, 10));
            Assert.Equal("A1ROJO,A2VERDE,A3VERDE", f(30, 21, 10));
            Assert.Equal("A1ROJO,A2AMARILLO", f(30, 20, 11));
            // Provider 2 owns only point 2, logger 12, whose volume is 120 − 100 = 20.
            var p = s.listaXPrestadora("2024-01-05", 30, 20, 10, 2).Single();
            Assert.Equal(20m, p.Volumen);
            Assert.Equal(12, p.Id_Logs);
            // Jan 6 has one reading: its volume counts from the last reading of Jan 5 (120).
            Assert.Equal(880m, s.listaXPrestadora("2024-01-06", 900, 890, 10, 2).Single().Volumen);
        }

        [Fact]
        public void IncidenciasMensuales()
        {
            // February 2024 has 29 days: logger 11 reads on 20 of them (9 without), 12 on 28 (1 without), 13 on none;
            // 14 belongs to an inactive unit; readings of January 31 and March 1 don't count.
            Unidad(1, 11, 1); Unidad(2, 12, 2); Unidad(3, 13, 1); Unidad(4, 14, 1, 0);
            // Logger 11 reads twice on each of days 1 to 20, which must count as 20 days, not 40.
            // Logger 12 reads once on days 1 to 28, leaving Feb 29 without a reading.
            for (int d = 1; d <= 28; d++) { Lectura(12, Dia(d, 2).AddHours(8), d); if (d <= 20) { Lectura(11, Dia(d, 2), d); Lectura(11, Dia(d, 2).AddHours(12), d); } }
            // Readings on the days just before and after February check that only the month of the
            // given date counts.
            Lectura(11, Dia(31), 0); Lectura(11, Dia(1, 3), 0);
            var s = new SJ_IncidenciasMensuales();
            // The second argument is the minimum number of days without a reading, inclusive. 9
            // keeps logger 11 (9 days) and logger 13 (29) and drops logger 12 (1); logger 14 is
            // inactive.
            Assert.Equal("11:9,13:29", Clave(s.lista("2024-02-15", 9), x => x.Id_Logs + ":" + x.DiasSinLectura));
            // Raising the minimum to 10 leaves only logger 13.
            Assert.Equal("13", Clave(s.lista("2024-02-15", 10), x => x.Id_Logs));
            // Any day selects the whole month: Feb 1 with a minimum of 1 lists all three active
            // loggers.
            Assert.Equal("11,12,13", Clave(s.lista("2024-02-01", 1), x => x.Id_Logs));
            // Feb 29 still selects February; provider 2 has only logger 12, with one day without a
            // reading.
            Assert.Equal("12:1", Clave(s.listaxIdPrestadora("2024-02-29", 1, 2), x => x.Id_Logs + ":" + x.DiasSinLectura));
        }

        [Fact]
        public void BusquedaInteligente()
        {
            var dl = new SJ_Cat_DirLocal();
            dl.agregar(new MJ_Cat_DirLocal { Iddl = 7, Id_dl = 7, Nom_dl = "Norte", Fechainicio = Dia(1) });
            dl.agregar(new MJ_Cat_DirLocal { Iddl = 8, Id_dl = 8, Nom_dl = "Sur", Fechainicio = Dia(1) });
            Unidad(1, 11, 1); Punto(1, "Acme SA", 5, 7);
            Unidad(2, 12, 2); Punto(2, "Beta SA", 6, 8);
            Unidad(3, 13, 1); Punto(3, "Acme Agua", 6, 7);
            // Logger 11's Jan 6 reading of 99 lets the reading filter of 30 show that the search
            // uses Jan 5 data.
            Lectura(11, Dia(5).AddHours(3), 30); Lectura(12, Dia(5), 20); Lectura(13, Dia(5).AddHours(1), 10); Lectura(11, Dia(6), 99);
            var s = new SJ_BusquedaInteligente();
            Func<System.Collections.Generic.List<MJ_BusquedaInteligente>, string> k = l => Clave(l, x => x.Id_Logs);
            // All-null filters return every point of the day, in logger order.
            Assert.Equal("11,12,13", k(s.lista("2024-01-05", null, null, null, null, null, null, null)));
            // After the date come three column names, a sort column and three values. The
            // upper-case column name is accepted. The lower-case text matches both concessionaires
            // containing it. Sorting by lectura puts 10 (logger 13) before 30 (logger 11).
            Assert.Equal("13,11", k(s.lista("2024-01-05", "CONCESIONARIO", "", "", "lectura", "acme", "", "")));
            // Three filters together: concessionaire text, "norte" against Norte, and a reading of
            // 30, which only logger 11 meets.
            Assert.Equal("11", k(s.lista("2024-01-05", "concesionario", "nom_dl", "lectura", "", "acme", "norte", "30")));
            // A value holding quotes is matched as plain text and finds nothing.
            Assert.Empty(s.lista("2024-01-05", "concesionario", null, null, null, "x' OR 'a'='a", null, null));
            // A column name that is not an accepted column raises ArgumentException.
            Assert.Throws<ArgumentException>(() => s.lista("2024-01-05", "1=1; --", null, null, null, "a", null, null));
            // The last argument filters by provider (1: loggers 11 and 13), OC (6: 12 and 13) or
            // DL (7 with title T1: 11).
            Assert.Equal("11,13", k(s.listaxPrestadora("2024-01-05", null, null, null, null, null, null, null, 1)));
            Assert.Equal("12,13", k(s.listaIdoc("2024-01-05", null, null, null, null, null, null, null, 6)));
            Assert.Equal("11", k(s.listaIdDL("2024-01-05", "titulo", null, null, null, "T1", null, null, 7)));
            // CargaDatos returns a DataTable; "agua" matches inside one name only, within provider
            // 1, leaving logger 13.
            var t = s.CargaDatos("2024-01-05", "concesionario", null, null, null, "agua", null, null, 1);
            Assert.Equal(13, Convert.ToInt32(t.Rows.Cast<System.Data.DataRow>().Single()["id_logs"]));
            // The second unfiltered row is logger 12, whose direction 8 is named Sur.
            Assert.Equal("Sur", s.lista("2024-01-05", null, null, null, null, null, null, null)[1].Nom_Dl);
        }

        [Fact]
        public void V110()
        {
            // v110 is filled by an outside program.
            Sql("INSERT INTO v110 VALUES ('Acme', @p0), ('Acme', @p1), ('Beta', @p0)", Dia(5).AddHours(8), Dia(6));
            // The other name's row and the Jan 6 row must be left out for this name and the Jan 5
            // 20:00 time.
            var r = new SJ_V110().lista("Acme", Dia(5).AddHours(20));
            Assert.Equal(Dia(5).AddHours(8), r.Single().Fecha);
        }

        static void V188(string tabla)
        {
            // The same three rows feed both views; as the assertions read them, the columns hold
            // provider, OC and DL in that order.
            Sql("INSERT INTO " + tabla + " VALUES (1, 5, 7), (2, 5, 8), (1, 6, 8)");
        }

        [Fact]
        public void VW_V188()
        {
            V188("vw_v188");
            var s = new SJV_VW_V188();
            Assert.Equal(3, s.lista().Count);
            // Provider 1 has OCs 5 and 6, while OC 5 and DL 8 each list providers 1 and 2.
            Assert.Equal("5,6", Clave(s.listaporIdPrestadora(1), x => x.IdOC));
            Assert.Equal("1,2", Clave(s.listaporIdOC(5), x => x.IdPrestadora));
            // DL 8's rows were inserted as provider 2 before provider 1 but come back as 1,2.
            Assert.Equal("1,2", Clave(s.listaporIdDL(8), x => x.IdPrestadora));
        }

        [Fact]
        public void VW_V188_Detalle()
        {
            V188("vw_v188_detalle");
            var s = new SJV_VW_V188_Detalle();
            // Rows come back ordered by provider: 1,1,2.
            Assert.Equal("1,1,2", Clave(s.lista(), x => x.IdPrestadora));
            // Provider 1 in OC 5 is DL 7, OC 6 holds only DL 8, and DL 7 belongs to OC 5.
            Assert.Equal("7", Clave(s.listaporIdPrestadora(1).Where(x => x.IdOC == 5), x => x.IdDL));
            Assert.Equal("8", Clave(s.listaporIdOC(6), x => x.IdDL));
            Assert.Equal("5", Clave(s.listaporIdDL(7), x => x.IdOC));
        }
    }
}
