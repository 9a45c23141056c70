/*
 * Integration tests that seed a database through the SJ_ services and check what the SJV_ view
 * services read back: filters, sort orders, joined names and totals. Datos writes one fixed set of
 * three water-use points with their units, meters, loggers and readings. CambioDeMedidor can be
 * added on top to replace the meter of point 2, and it must run after Datos because it updates
 * unit 2 and point 2 from that set. Each fact then calls one view service and compares its rows
 * with values traced by hand from that data. The intrusions fact is the exception: it writes and
 * deletes its rows through the view service itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO.StandardServices.ParaBaseDeDatos;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tests share no fields; each fact builds what it needs. The Dia dates and AccesoDatos
    /// come from the PruebaBD base.
    /// </summary>
    public class VistasLecturasTotalesTests : PruebaBD
    {
        // Catalogue, title, meter and reading rows, put in through their services.
        static void Prestadora(int id, string nombre) { new SJ_Cat_PrestadorasServicio().agregar(new MJ_Cat_PrestadorasServicio { Id = id, NombrePrestadora = nombre }); }
        /// <summary>
        /// IdOc is the row key that filters such as listaPorIdOc and obtenerPorIdOC take. Id_Oc
        /// (11, 12) is a second key: the grouped listings report it as CveOC, and listaPorid_OC
        /// filters on it.
        /// </summary>
        static void OrgCuenca(int idoc, int id_oc, string nom) { new SJ_Cat_OrgCuenca().agregar(new MJ_Cat_OrgCuenca { IdOc = idoc, Id_Oc = id_oc, Nom_Oc = nom }); }
        static void TipoUso(int id, string uso) { new SJ_Cat_TipoUso().agregar(new MJ_Cat_TipoUso { Id = id, Uso = uso }); }
        static void Titulo(int id, string titulo) { new SJ_Master_Titulos().agregar(new MJ_Master_Titilos { IdTitulo = id, Titulo = titulo }); }
        static void Anexo(int id, int titulo, string det) { new SJ_Master_Anexos().agregar(new MJ_Master_Anexos { IdAnexo = id, IdTitulo = titulo, Det_Anexo = det }); }
        static void Medidor(int id, string serie) { new SJ_Master_Medidores().agregar(new MJ_Master_Medidores { ID_Medidor = id, Serie_Medidor = serie }); }
        /// <summary>
        /// A unit ties one meter, one logger id and one agency together. A status of 0 here,
        /// together with the point's own status of 0, is what leaves meter 3 out of the active
        /// listings.
        /// </summary>
        static void Unidad(int idum, int medidor, int logs, int prest, int estatus)
        {
            new SJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { IdUM = idum, IdMedidor = medidor, Id_Logs = logs, IdPrestadora = prest, Estatus = estatus });
        }
        /// <summary>
        /// g is written to giro, grupo and tipo de uso at once, so only a point with g 1 meets the
        /// catalogue rows Alimentos, GrupoA and Industrial. The text key is built from the id, so
        /// id 2 gives "AP-2". anexo may be null.
        /// </summary>
        static void Aprovechamiento(int id, int idum, int titulo, int? anexo, int g, int oc, int dl, int edo, int acu, int estatus)
        {
            new SJ_Master_Aprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = id, Id_Aprovechamiento = "AP-" + id, IdUM = idum,
                IdTitulo = titulo, IdAnexo = anexo, IdGiro = g, IdGrupo = g, IdTipoUso = g, IdOc = oc, IdDl = dl, IdEdo = edo, IdAcuifero = acu, Estatus = estatus });
        }
        /// <summary>
        /// A reading carries only a logger id and a time, so the views reach the unit, meter and
        /// point through Id_Logs.
        /// </summary>
        static void Lectura(int logs, DateTime fecha, decimal lectura) { new SJ_Master_Lecturas().agregar(new MJ_Master_Lecturas { Id_Logs = logs, Fecha = fecha, Lectura = lectura }); }

        // Points 1, 2 (title 1) in state 1, agency 1; point 3 (title 2, inactive with its unit) in state 2, agency 2.
        static void Datos()
        {
            var e = new SJ_Cat_Estados(); var a = new SJ_Cat_Acuiferos(); var d = new SJ_Cat_DirLocal();
            e.agregar(new MJ_Cat_Estados { Idedo = 1, Clv_edo = "01", Estado = "Aguascalientes", Fechainicio = Dia(1) });
            e.agregar(new MJ_Cat_Estados { Idedo = 2, Clv_edo = "02", Estado = "Baja California", Fechainicio = Dia(1) });
            a.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0101", Nom_acui = "Valle", Fechainicio = Dia(1) });
            a.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0201", Nom_acui = "Costa", Fechainicio = Dia(1) });
            d.agregar(new MJ_Cat_DirLocal { Iddl = 1, Id_dl = 10, Nom_dl = "DL Uno", Fechainicio = Dia(1) });
            d.agregar(new MJ_Cat_DirLocal { Iddl = 2, Id_dl = 20, Nom_dl = "DL Dos", Fechainicio = Dia(1) });
            new SJ_Cat_GiroIndustrial().agregar(new MJ_Cat_GiroIndustrial { Id = 1, Giro = "Alimentos" });
            new SJ_Cat_GrupoEmpresas().agregar(new MJ_Cat_GrupoEmpresa { Id = 1, Grupo = "GrupoA" });
            Prestadora(1, "Zeta"); Prestadora(2, "Alfa");
            OrgCuenca(1, 11, "Lerma"); OrgCuenca(2, 12, "Peninsula");
            TipoUso(1, "Industrial");
            Titulo(1, "T-1"); Titulo(2, "T-2");
            Anexo(1, 1, "Anexo 1");
            Medidor(1, "S-300"); Medidor(2, "S-100"); Medidor(3, "S-200");
            // Logger 101 is on meter S-300, logger 102 on S-100 with agency 2, and logger 103 on
            // S-200, on an inactive unit of agency 1.
            Unidad(1, 1, 101, 1, 1); Unidad(2, 2, 102, 2, 1); Unidad(3, 3, 103, 1, 0);
            // Point 1 alone has an annex and g 1. The giro, grupo and tipo de uso filters
            // therefore see only logger 101's readings.
            Aprovechamiento(1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
            Aprovechamiento(2, 2, 1, null, 2, 1, 2, 1, 2, 1);
            // Point 3 is the only one in OC 2 and state 2. Most listings still return it despite
            // its status of 0; only the "Activos" ones drop it.
            Aprovechamiento(3, 3, 2, null, 2, 2, 2, 2, 2, 0);
            // The 08:00 and 23:00 times test whole-day matching. For example,
            // listaPorFecha_IDTipoUso ending on day 5 still catches the 08:00 reading.
            Lectura(101, Dia(5).AddHours(8), 10.5m); Lectura(101, Dia(6).AddHours(23), 12m);
            Lectura(102, Dia(5), 7m); Lectura(103, Dia(1, 2), 3m);
        }

        // A meter change: unit 4 takes meter 4 (S-150) and logger 102; unit 2 goes to status 0 naming unit 4.
        static void CambioDeMedidor()
        {
            Medidor(4, "S-150"); Unidad(4, 4, 102, 2, 1);
            // actualizar takes the full row, so unit 2's unchanged fields are repeated. Afterwards
            // units 2 and 4 both carry logger 102, and the tests expect views to resolve 102 to
            // unit 4 and serial S-150.
            new SJ_Master_UnidadMedicion().actualizar(new MJ_Master_UnidadMedicion { IdUM = 2, IdMedidor = 2, Id_Logs = 102, IdPrestadora = 2, Estatus = 0, Sustitucion = 4 });
            new SJ_Master_Aprovechamientos().actualizarAprovechamientoCambioMedidor(2, 4);
        }

        // The four totals of a row of the totals views, as "titulos aprovechamientos unidades medidores".
        static string T(object t) { return string.Join(" ", new[] { "TotalTitulos", "TotalAprovechamientos", "TotalUnidades", "TotalMedidores" }.Select(p => t.GetType().GetProperty(p).GetValue(t))); }
        /// <summary>
        /// Keeps list order, so the assertions below also check sorting.
        /// </summary>
        static int[] Logs(List<MJV_V_SeguimientoDeFallas> l) { return l.Select(f => f.Id_Logs).ToArray(); }

        [Fact]
        public void AprovechamientosPorOC()
        {
            Datos();
            var s = new SJV_VW_AprovechamientosPorOC();
            Assert.Equal(new[] { 1, 2 }, s.listaPorIdOc(1).Select(a => a.IdAprovechamiento));
            Assert.Equal("Peninsula", s.listaPorIdOc(2).Single().Nom_Oc);
            // Ordered by OC, and the inactive point 3 is included.
            Assert.Equal(new[] { 1, 1, 2 }, s.lista().Select(a => a.IdOc));
        }

        [Fact]
        public void AprovechamientosPorAcuifero()
        {
            Datos();
            var s = new SJV_vw_AprovechamientosPorAcuifero();
            // The filter takes the numeric aquifer id 2, while the rows report the key strings
            // "0101" and "0201".
            Assert.Equal(new[] { "AP-2", "AP-3" }, s.listaPorAcuifero(2).Select(a => a.Id_Aprovechamiento));
            Assert.Equal(new[] { "0101", "0201", "0201" }, s.lista().Select(a => a.Id_Acuifero));
        }

        [Fact]
        public void AprovechamientosPorEstado()
        {
            Datos();
            var s = new SJV_vw_AprovechamientosPorEstado();
            // Inactive point 3 is still returned, showing Estatus 0.
            var a = s.listaPorEstado(2).Single();
            Assert.Equal("AP-3 Baja California 0", a.Id_Aprovechamiento + " " + a.Estado + " " + a.Estatus);
            Assert.Equal(3, s.lista().Count);
        }

        [Fact]
        public void TotalesAcuiferos()
        {
            Datos();
            var s = new SJV_VW_TOTALES_ACUIFEROS();
            // Aquifer 2 holds points 2 and 3, with titles 1 and 2, units 2 and 3, and meters 2 and
            // 3, which gives "2 2 2 2". The inactive point counts.
            Assert.Equal("2 2 2 2", T(s.obtenerPorIdAcuifero(2)));
            Assert.Equal("1 1 1 1", T(s.listaPorIdAcuifero(1).Single()));
            // The two-argument overloads behave as a 1-based row range throughout these tests: (2,
            // 2) is the second row, Costa.
            Assert.Equal("Costa", s.listaPorIdAcuifero(2, 2).Single().Nom_Acui);
            Assert.Equal(2, s.lista().Count);
        }

        [Fact]
        public void TotalesEstados()
        {
            Datos();
            new SJ_Cat_Estados().agregar(new MJ_Cat_Estados { Idedo = 3, Clv_edo = "03", Estado = "Sin datos", Fechainicio = Dia(1) });
            var s = new SJV_VW_TOTALES_ESTADOS();
            // State 1 has points 1 and 2, which share title 1: 1 title, 2 points, 2 units and 2
            // meters.
            Assert.Equal("1 2 2 2", T(s.obtenerPorIdEdo(1)));
            // State 3 has no points, yet it yields a row of zeros rather than null.
            Assert.Equal("0 0 0 0", T(s.obtenerPorIdEdo(3)));
            Assert.Equal(1, s.listaPorIdEdo(2).Single().TotalAprovechamientos);
            // Rows 2 and 3 of states 1, 2, 3.
            Assert.Equal(new[] { 2, 3 }, s.listaPorIdEdo(2, 3).Select(e => e.IdEdo));
        }

        [Fact]
        public void TotalesRHA()
        {
            Datos();
            var s = new SJV_VW_TOTALES_RHA();
            // OC 1 has the same two points as state 1, hence the same totals.
            Assert.Equal("1 2 2 2", T(s.obtenerPorIdOC(1)));
            Assert.Equal("1 1 1 1", T(s.listaPorIdOC(2).Single()));
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(r => r.IdOC));
            Assert.Equal(2, s.listaPorIdOC(2, 2).Single().IdOC);
        }

        [Fact]
        public void Lecturas()
        {
            Datos(); CambioDeMedidor();
            var s = new SJV_VW_LECTURAS();
            // Readings of a logger come in time order.
            Assert.Equal(new[] { 10.5m, 12m }, s.listaPorId_Logs(101).Select(l => l.Lectura));
            // After the meter change, logger 102 resolves to S-150 and not to S-100 of the
            // replaced unit.
            Assert.Equal("S-150", s.obtenerPorId_Logs(102).Serie_Medidor);
            // The arguments are positions, not logger ids: rows ordered 101, 101, 102, 103 give
            // 101 and 102.
            Assert.Equal(new[] { 101, 102 }, s.listaPorId_Logs(2, 3).Select(l => l.Id_Logs));
            // Still 4, even though two units now carry logger 102: no reading is doubled.
            Assert.Equal(4, s.lista().Count);
        }

        [Fact]
        public void LecturasPorAprovechamiento()
        {
            Datos();
            var s = new SJV_VW_LecturasPorAprovechamiento();
            // A date argument matches the whole day: day 6 finds the 23:00 reading. Joining 12m
            // prints "12".
            var r = s.obtenerPorIdLogFecha(101, Dia(6));
            Assert.Equal("12 AP-1 T-1 Alimentos GrupoA Industrial Lerma Valle Aguascalientes",
                string.Join(" ", r.Lectura, r.Id_Aprovechamiento, r.Titulo, r.Giro, r.Grupo, r.Uso, r.Nom_Oc, r.Nom_Acui, r.Estado));
            Assert.Equal(10.5m, s.obtenerPorIdLogYFecha(101, Dia(5)).Lectura);
            // Returns the day 5 reading of 10.5, not the later 12.
            Assert.Equal(10.5m, s.obtenerPorIdLog(101).Lectura);
            // Meter 1 leads to unit 1 and logger 101.
            Assert.Equal(101, s.obtenerPorIdMedidorFecha(1, Dia(6)).IdLog);
            Assert.Equal(2, s.listaPorIdLog(101).Count);
            Assert.Equal(new[] { 101, 102 }, s.listaPorIdLog(2, 3).Select(l => l.IdLog));
            // Title 1 covers points 1 and 2, so loggers 101 and 102 both read on day 5.
            Assert.Equal(new[] { 101, 102 }, s.listaPorFecha_IDTitulo(Dia(5), 1).Select(l => l.IdLog));
            Assert.Equal(102, s.listaPorFecha_IDMedidor(Dia(5), 2).Single().IdLog);
            Assert.Equal(12m, s.listaPorFecha_IDAprovechamiento(Dia(6), 1).Single().Lectura);
            // Giro 1 is point 1 only. Days 5 to 6 include the 23:00 reading, which gives 2.
            Assert.Equal(2, s.listaPorFecha_IDGiro(Dia(5), Dia(6), 1).Count);
            Assert.Single(s.listaPorFecha_IDGrupo(Dia(6), Dia(30), 1));
            Assert.Single(s.listaPorFecha_IDTipoUso(Dia(1), Dia(5), 1));
            Assert.Equal(2, s.listaPorFecha(Dia(5)).Count);
            // Filters by point key, year and month; the second month has nothing.
            Assert.Equal(2, s.listaLecturasDelMesPorAprovechamiento("AP-1", 2024, 1).Count);
            Assert.Empty(s.listaLecturasDelMesPorAprovechamiento("AP-1", 2024, 2));
            Assert.Equal(12m, s.listaPorIdlogEntreFechas(101, Dia(6), Dia(6)).Single().Lectura);
            // Title 2 is point 3 only, so logger 103.
            Assert.Equal(103, s.listaPorIdTituloEntreFechas(2, Dia(1), Dia(1, 3)).Single().IdLog);
            Assert.Equal(4, s.lista().Count);
        }

        [Fact]
        public void LecturasAgrupadas()
        {
            Datos();
            var s = new SJV_VW_LecturasPorAprovechamiento();
            // Grouped lists give one entry per logger with catalogue keys: Id_Oc 11/12, aquifer
            // "0101"/"0201" and state Clv_edo "01"/"02". The OC row spells its property Idlog.
            Assert.Equal("11:101 11:102 12:103", string.Join(" ", s.listaIdLogsAgrupadaPorOC().Select(g => g.CveOC + ":" + g.Idlog)));
            Assert.Equal("0101:101 0201:102 0201:103", string.Join(" ", s.listaIdLogsAgrupadaPorAcuifero().Select(g => g.CveAcuifero + ":" + g.IdLog)));
            Assert.Equal("01:101 01:102 02:103", string.Join(" ", s.listaIdLogsAgrupadaPorEstado().Select(g => g.CveEstado + ":" + g.IdLog)));
        }

        [Fact]
        public void IdlogIdum()
        {
            Datos(); CambioDeMedidor();
            var s = new SJV_VW_IdlogIdum();
            // Logger 102 now maps to unit 4. An unknown logger, 999, gives null.
            Assert.Equal(4, s.obtenerPorIdLog(102).IdUM);
            Assert.Equal(101, s.obtenerPorIdum(1).IdLog);
            Assert.Null(s.obtenerPorIdLog(999));
        }

        [Fact]
        public void DorlezoNoLecturas()
        {
            Datos();
            // Today comes from the database's current_date, so the dates line up with the database
            // clock rather than the test machine's.
            var hoy = (DateTime)AccesoDatos.Escalar("SELECT current_date");
            Lectura(101, hoy.AddDays(-1).AddHours(5), 1m);
            // Logger 101 read yesterday at 05:00; logger 102 read two days ago and today, but not
            // yesterday.
            Lectura(102, hoy.AddDays(-2), 1m); Lectura(102, hoy.AddHours(1), 1m);
            var s = new SJV_VW_DORLEZO_NO_LECTURAS();
            // Only logger 102 is expected, with Fecha set to yesterday. Logger 101 is absent
            // because its yesterday reading counts whatever its hour, and logger 103, on the
            // inactive point, is absent too.
            var f = s.lista().Single();
            Assert.Equal(102, f.ID_LOGS);
            Assert.Equal(hoy.AddDays(-1), f.Fecha);
            // UltimaFecha is logger 102's latest reading, today at 01:00.
            Assert.Equal(hoy.AddHours(1), s.obtenerPorID_LOGS(102).UltimaFecha);
            Assert.Null(s.obtenerPorID_LOGS(101));
            Assert.Single(s.listaPorID_LOGS(102));
            Assert.Equal(102, s.listaPorID_LOGS(1, 1).Single().ID_LOGS);
        }

        [Fact]
        public void DorlezoNoLecturasMensual()
        {
            Datos();
            // The first day of the current month, again taken from the database clock.
            var mes = (DateTime)AccesoDatos.Escalar("SELECT CAST(date_trunc('month', current_date) AS date)");
            var antes = mes.AddMonths(-1);
            Lectura(101, antes.AddDays(3), 1m);
            // Logger 102 reads two months back and this month, skipping last month; logger 101
            // reads last month.
            Lectura(102, mes.AddMonths(-2), 1m); Lectura(102, mes, 1m);
            var s = new SJV_Vw_Dorlezo_No_Lecturas_Mensual();
            var f = s.lista().Single();
            Assert.Equal(102, f.ID_LOGS);
            // The gap is reported as the year and month of the previous month.
            Assert.Equal(antes.Year + "-" + antes.Month, f.Anio + "-" + f.Mes);
            Assert.Null(s.obtenerPorID_LOGS(101));
            Assert.Single(s.listaPorID_LOGS(102));
            Assert.Single(s.listaPorID_LOGS(1, 2));
        }

        [Fact]
        public void MedidoresInstalados()
        {
            Datos();
            var s = new SJV_V_MedidoresInstalados();
            Assert.Equal(new[] { 1, 2, 3 }, s.lista().Select(m => m.ID_Medidor));
            // Meter 3, on the inactive unit and point, drops out.
            Assert.Equal(new[] { 1, 2 }, s.listaActivos().Select(m => m.ID_Medidor));
            // Agency 1 owns units 1 and 3, so meters 1 and 3; only meter 1 is active.
            Assert.Equal(new[] { 1, 3 }, s.listaPorPrestadora(1).Select(m => m.ID_Medidor));
            Assert.Equal(new[] { 1 }, s.listaPorPrestadoraActivos(1).Select(m => m.ID_Medidor));
            var n = s.listaPorPrestadoraNMX(2).Single();
            // An NMX row joins the serial, agency name, point key and local directorate name.
            Assert.Equal("S-100 Alfa AP-2 DL Dos", string.Join(" ", n.Serie_Medidor, n.NombrePrestadora, n.Id_Aprovechamiento, n.Nom_Dl));
            Assert.Equal("T-1 Lerma", s.listaNMX()[0].Titulo + " " + s.listaNMX()[0].Nom_Oc);
            Assert.Equal(new[] { 3 }, s.listaPorIdOC(2).Select(m => m.ID_Medidor));
            // OC 2 is point 3 only; DL 2 holds points 2 and 3.
            Assert.Equal(new[] { 2, 3 }, s.listaPorIdDL(2).Select(m => m.ID_Medidor));
        }

        [Fact]
        public void SeguimientoDeFallas()
        {
            Datos(); CambioDeMedidor();
            // Each tuple is (event, logger, day): three faults on day 5 and one more for logger
            // 101 on day 9.
            foreach (var e in new[] { (1, 101, 5), (2, 102, 5), (3, 103, 5), (4, 101, 9) })
                new SJ_Alarmas_Mto().agregar(new MJ_Alarmas_Mto { Id_evento = e.Item1, Id_Logs = e.Item2, Fecha_Ap = Dia(e.Item3), Tipo = 'F' });
            var s = new SJV_V_SeguimeintoDeFallas();
            // Serials after the change sort S-150 (102), S-200 (103), S-300 (101).
            Assert.Equal(new[] { 102, 103, 101 }, Logs(s.listaPorFechaOrdenadaPorSerieMedidor(Dia(5))));
            // Sorted by agency name, not id: Alfa (102, through unit 4) comes before Zeta (101,
            // 103).
            Assert.Equal(new[] { 102, 101, 103 }, Logs(s.listaPorFechaOrdenadaPorPrestadora(Dia(5))));
            // A null DL applies no DL filter.
            Assert.Equal(new[] { 101, 102, 103 }, Logs(s.listaPorFechaOrdenadaPorIdDL(Dia(5), null)));
            Assert.Equal(new[] { 102, 103 }, Logs(s.listaPorFechaOrdenadaPorIdDL(Dia(5), 2)));
            Assert.Equal(new[] { 103 }, Logs(s.listaPorFechaOrdenadaPorIdOC(Dia(5), 2)));
            // Takes the key 11, not IdOc 1, and spans all dates: logger 101 on days 5 and 9, then
            // logger 102.
            Assert.Equal(new[] { 101, 101, 102 }, Logs(s.listaPorid_OC(11)));
            Assert.Equal(new[] { 1, 4 }, s.listaPoridDL(1).Select(f => f.Id_Evento));
            Assert.Equal(new[] { 1, 4 }, s.listaPorid_Logs(101).Select(f => f.Id_Evento));
            // Rows ordered by logger run 1, 4, 2, 3, so positions 2 to 3 give events 4 and 2.
            Assert.Equal(new[] { 4, 2 }, s.listaPorid_Logs(2, 3).Select(f => f.Id_Evento));
            var r = s.obtenerPorid_Logs(102);
            // Logger 102 is resolved through unit 4: agency Alfa and meter S-150.
            Assert.Equal("Alfa S-150 DL Dos Lerma", string.Join(" ", r.NombrePrestadora, r.Serie_Medidor, r.Nom_Dl, r.Nom_Oc));
            Assert.Equal(4, s.lista().Count);
        }

        [Fact]
        public void PadronMedidoresAnexo()
        {
            Datos();
            var s = new SJV_Vw_Padron_Medidores_Anexo();
            Assert.Equal(new[] { 1, 3 }, s.listaPorIdPrestadora(1).Select(p => p.IdUM));
            var r = s.obtenerPorIdUM(1);
            Assert.Equal("S-300 T-1 Anexo 1", r.Serie_Medidor + " " + r.Titulo + " " + r.Det_Anexo);
            // Point 2 has no annex yet is still listed, with Det_Anexo null.
            Assert.Null(s.listaPorIdUM(2).Single().Det_Anexo);
            Assert.Equal(new[] { 2, 3 }, s.listaPorIdUM(2, 3).Select(p => p.IdUM));
            Assert.Equal(3, s.lista().Count);
        }

        [Fact]
        public void IntrusionesTituloPrestadora()
        {
            // No Datos here; this view service stores its own rows through agregar, actualizar and
            // eliminarPorid.
            var s = new SJV_v_IntrusionesTituloPrestadora();
            Func<int, int, int, DateTime, MJV_V_IntrusionesTituloPrestadora> I = (id, t, p, f) => new MJV_V_IntrusionesTituloPrestadora { Id = id, IdTitulo = t, IdPrestadora = p, Fecha = f };
            s.agregar(I(1, 1, 1, Dia(3)));
            s.agregar(I(2, 2, 2, Dia(10).AddHours(9)));
            s.agregar(I(3, 1, 2, Dia(20)));
            // Record 2 at day 10 09:00 falls inside a range that starts on day 10, and record 3 at
            // day 20 is kept at the end.
            Assert.Equal(new[] { 2, 3 }, s.listaPorPrestadoraEntreFechas(2, Dia(10), Dia(20)).Select(i => i.Id));
            // A null agency applies no agency filter. The end day of 10 still includes the 09:00
            // row.
            Assert.Equal(new[] { 1, 2 }, s.listaPorPrestadoraEntreFechas(null, Dia(1), Dia(10)).Select(i => i.Id));
            Assert.Equal(new[] { 1 }, s.listaPorTituloEntreFechas(1, Dia(3), Dia(19)).Select(i => i.Id));
            // Moves record 3 from day 20 to day 15, into the title window of days 3 to 19.
            s.actualizar(I(3, 1, 2, Dia(15)));
            Assert.Equal(new[] { 1, 3 }, s.listaPorTituloEntreFechas(1, Dia(3), Dia(19)).Select(i => i.Id));
            Assert.Equal(Dia(15), s.obtenerPorid(3).Fecha);
            Assert.Single(s.listaPorid(2));
            Assert.Equal(new[] { 2, 3 }, s.listaPorid(2, 3).Select(i => i.Id));
            s.eliminarPorid(1);
            // A deleted id reads back as null.
            Assert.Null(s.obtenerPorid(1));
            Assert.Equal(new[] { 2, 3 }, s.lista().Select(i => i.Id));
        }
    }
}
