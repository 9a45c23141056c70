/*
 * Tests the reading, maintenance, alarm, computed-volume and access-log services on the test
 * database. Readings, alarms and volumes are stored per logger id, and maintenance per
 * measurement-unit id. Each list comes back ordered by that id and then by date, the one-row
 * lookups return the earliest row, and the two-argument list forms return a 1-based window of
 * positions in that order. Unidad links a meter serial through a measurement unit to a logger id,
 * so that SJ_Lecturas, SJ_Consumos and the joined maintenance list can start from a serial or a
 * unit.
 */
using System;
using System.Linq;
using DAO.StandardServices.ParaBaseDeDatos;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Dia is inherited from PruebaBD; Hora below builds on it.
    /// </summary>
    public class LecturasMantenimientoTests : PruebaBD
    {
        // A meter with its unit, logger, title and water-use point, put in through the title and meter services.
        static void Unidad(int idum, string serie, int idLogs)
        {
            new SJ_Master_Medidores().agregar(new MJ_Master_Medidores { ID_Medidor = idum, Serie_Medidor = serie });
            // The unit row carries both IdMedidor and Id_Logs, so it links a meter serial to the
            // logger under which readings are stored.
            new SJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { IdUM = idum, IdMedidor = idum, Id_Logs = idLogs, Estatus = 1 });
            new SJ_Master_Titulos().agregar(new MJ_Master_Titilos { IdTitulo = idum, Titulo = "T-" + serie });
            // The water-use point joins the unit to its title, which the joined maintenance list
            // returns as Titulo.
            new SJ_Master_Aprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = idum, IdUM = idum, IdTitulo = idum, Estatus = 1 });
        }

        /// <summary>
        /// Adds hours to a day so several rows can fall on one day; for example, Hora(2, 8) is day
        /// 2 at 08:00.
        /// </summary>
        static DateTime Hora(int dia, int hora) { return Dia(dia).AddHours(hora); }

        static MJ_Master_Mantenimiento Mto(int idum, DateTime fecha, int tipo, int? prestadora = null)
        {
            // Descripcion is derived from the type; for example, tipo 2 gives "d2".
            return new MJ_Master_Mantenimiento { IdUM = idum, Fecha = fecha, TipoEvento = tipo, IdPrestadora = prestadora, Descripcion = "d" + tipo };
        }

        [Fact]
        public void MasterLecturas()
        {
            var s = new SJ_Master_Lecturas();
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 7, Fecha = Hora(2, 8), Lectura = 20m });
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 7, Fecha = Hora(1, 8), Lectura = 10m });
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 7, Fecha = Hora(5, 8), Lectura = 50m });
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 3, Fecha = Hora(1, 8), Lectura = 1m });
            // Logger 7's readings were added in day order 2, 1, 5, and logger 3's came last. lista
            // still returns logger 3 first and each logger's readings by date.
            Assert.Equal(new[] { 3, 7, 7, 7 }, s.lista().Select(l => l.Id_Logs));
            Assert.Equal(new[] { 10m, 20m, 50m }, s.listaPorId_Logs(7).Select(l => l.Lectura));
            // Positions 2 and 3 of that order are logger 7's readings 10 and 20; matching ids 2 to
            // 3 would instead have returned logger 3's reading.
            Assert.Equal(new[] { 10m, 20m }, s.listaPorId_Logs(2, 3).Select(l => l.Lectura));
            // obtenerPorId_Logs returns the earliest reading, 10, not the first one added, 20.
            Assert.Equal(10m, s.obtenerPorId_Logs(7).Lectura);
            Assert.Equal(20m, s.obtenerPorIdlogFecha(7, Hora(2, 8)).Lectura);
            // The end bound Dia(2) still admits the reading at Hora(2, 8), so the range covers the
            // whole end day, while day 5 is left out.
            Assert.Equal(new[] { 10m, 20m }, s.listaDeLecturasPorIdLogEntreFechas(7, Dia(1), Dia(2)).Select(l => l.Lectura));
            // Both update forms locate the reading by Id_Logs and Fecha: 20 becomes 25 and 50
            // becomes 55, and 10 is left alone.
            s.actualizarPorIdLogFecha(new MJ_Master_Lecturas { Id_Logs = 7, Fecha = Hora(2, 8), Lectura = 25m });
            s.actualizar(new MJ_Master_Lecturas { Id_Logs = 7, Fecha = Hora(5, 8), Lectura = 55m });
            Assert.Equal(new[] { 10m, 25m, 55m }, s.listaPorId_Logs(7).Select(l => l.Lectura));
            // Deleting by logger and timestamp removes one reading; eliminarPorId_Logs then
            // removes the rest of logger 7.
            s.eliminarPorIdLogFecha(7, Hora(1, 8));
            Assert.Null(s.obtenerPorIdlogFecha(7, Hora(1, 8)));
            Assert.Equal(2, s.listaPorId_Logs(7).Count);
            s.eliminarPorId_Logs(7);
            Assert.Equal(new[] { 3 }, s.lista().Select(l => l.Id_Logs));
        }

        [Fact]
        public void LecturasYConsumosDeUnMedidor()
        {
            Unidad(1, "MED-A", 10);
            Unidad(2, "MED-B", 20);
            var s = new SJ_Master_Lecturas();
            // Logger 10's readings are added out of date order, and logger 20 gets a single one,
            // which serves as the case with no consumption.
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 10, Fecha = Dia(3), Lectura = 160m });
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 10, Fecha = Dia(1), Lectura = 100m });
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 20, Fecha = Dia(2), Lectura = 999m });
            s.agregar(new MJ_Master_Lecturas { Id_Logs = 10, Fecha = Dia(2), Lectura = 130.5m });
            // The serial MED-A reaches logger 10 through unit 1, and the readings come back by
            // date as Fecha/Valor pairs.
            var lecturas = new SJ_Lecturas().ObtenerLecturas("MED-A");
            Assert.Equal(new[] { Dia(1), Dia(2), Dia(3) }, lecturas.Select(l => l.Fecha));
            Assert.Equal(new[] { 100m, 130.5m, 160m }, lecturas.Select(l => l.Valor));
            // Each consumption is a reading minus the one before it, dated at the later reading:
            // 130.5 − 100 = 30.5 on day 2 and 160 − 130.5 = 29.5 on day 3. Three readings
            // therefore give two values.
            var consumos = new SJ_Consumos().ObtenerConsumos("MED-A");
            Assert.Equal(new[] { Dia(2), Dia(3) }, consumos.Select(l => l.Fecha));
            Assert.Equal(new[] { 30.5m, 29.5m }, consumos.Select(l => l.Valor));
            // One reading gives no consumption and an unknown serial gives no readings; both
            // return empty lists rather than null.
            Assert.Empty(new SJ_Consumos().ObtenerConsumos("MED-B"));
            Assert.Empty(new SJ_Lecturas().ObtenerLecturas("MED-X"));
        }

        [Fact]
        public void Mantenimiento()
        {
            var s = new SJ_Master_Mantenimiento();
            s.agregar(Mto(1, Hora(10, 9), 1, 4));
            s.agregar(Mto(1, new DateTime(2024, 2, 3, 9, 0, 0), 2, 5));
            s.agregar(Mto(1, Hora(20, 9), 2, 4));
            s.agregar(Mto(2, Hora(10, 15), 2, 4));
            Assert.Equal(new[] { 1, 1, 1, 2 }, s.lista().Select(m => m.IdUM));
            Assert.Equal(3, s.listaPorIdUM(1).Count);
            // The window 3 to 3 picks the third row in IdUM/Fecha order. Unit 1's rows sort as day
            // 10, day 20, then the explicit DateTime row with prestadora 5.
            Assert.Equal(5, s.listaPorIdUM(3, 3).Single().IdPrestadora);
            // The day-10 row is returned because it is the earliest of the three rows for unit 1.
            Assert.Equal(Hora(10, 9), s.obtenerPorIdUM(1).Fecha);
            Assert.Equal(5, s.obtenrPorIdUmFecha(1, new DateTime(2024, 2, 3, 9, 0, 0)).IdPrestadora);
            // Year and month keep unit 1's two rows in that month and drop the explicit DateTime
            // row of the following month.
            Assert.Equal(new[] { Hora(10, 9), Hora(20, 9) }, s.manteniminetosDelMesPorIdUM(1, 2024, 1).Select(m => m.Fecha));
            // The range starts at Dia(11), which excludes the day-10 row, and ends one day before
            // Dia(3, 2), which leaves out the explicit row, so only the day-20 row remains.
            Assert.Equal(new[] { Hora(20, 9) }, s.mantenimientosPorIdUmEntreFechas(1, Dia(11), Dia(3, 2).AddDays(-1)).Select(m => m.Fecha));
            // A day match ignores the hour: 09:00 for unit 1 and 15:00 for unit 2 both fall on day
            // 10.
            Assert.Equal(new[] { 1, 2 }, s.mantenimientosPorDia(Dia(10)).Select(m => m.IdUM));
            Assert.Equal(3, s.listaPorIdPrestadora(4).Count);
            // Type 2 covers the explicit row, the day-20 row and unit 2's row, so the count of 3
            // spans units.
            Assert.Equal(3, s.listaPorTipoEvento(2).Count);
            // On day 10 only unit 2's row is type 2; unit 1's day-10 row is type 1.
            Assert.Equal(new[] { 2 }, s.listaPorTipoEventoyFechaMantenimiento(2, Dia(10)).Select(m => m.IdUM));
            // Prestadora 5 appears only on the explicit-date row, so adding it to type 2 on day 10
            // leaves nothing, while prestadora 4 keeps unit 2's row.
            Assert.Empty(s.listaPorTipoEventoIdPrestadorayFechaMantenimiento(2, 5, Dia(10)));
            Assert.Single(s.listaPorTipoEventoIdPrestadorayFechaMantenimiento(2, 4, Dia(10)));
            var m1 = Mto(1, Hora(20, 9), 3, 6);
            m1.Descripcion = "revisado";
            // The row is found by IdUM and Fecha, and its type, prestadora and description are
            // rewritten.
            s.actualizarPorIdumFecha(m1);
            Assert.Equal("revisado", s.obtenrPorIdUmFecha(1, Hora(20, 9)).Descripcion);
            // actualizar changes unit 2's only row to type 7.
            s.actualizar(Mto(2, Hora(10, 15), 7, 4));
            Assert.Equal(7, s.obtenerPorIdUM(2).TipoEvento);
            // Removing one IdUM/Fecha row leaves unit 1 with two; eliminarPorIdUM then clears the
            // unit.
            s.eliminarPorIdUMFecha(1, Hora(10, 9));
            Assert.Equal(2, s.listaPorIdUM(1).Count);
            s.eliminarPorIdUM(1);
            Assert.Equal(new[] { 2 }, s.lista().Select(m => m.IdUM));
        }

        [Fact]
        public void CambioDeTarjetaDosTipos()
        {
            Unidad(1, "MED-A", 10);
            Unidad(2, "MED-B", 20);
            var s = new SJ_Master_Mantenimiento();
            s.agregar(Mto(1, Hora(10, 9), 5, 4));
            s.agregar(Mto(2, Hora(10, 11), 6, 8));
            // Unit 3 gets no Unidad call, so it has no meter, logger, title or water-use point.
            s.agregar(Mto(3, Hora(10, 12), 7, 4));
            s.agregar(Mto(3, Hora(11, 12), 5, 4));
            s.agregar(Mto(3, Hora(10, 13), 6));
            // Adds a second water-use point for unit 2 on the same title; the three-item
            // assertions below show it adds no second row for unit 2.
            new SJ_Master_Aprovechamientos().agregar(new MJ_Master_Aprovechamientos { IdAprovechamiento = 5, IdUM = 2, IdTitulo = 2, Estatus = 1 });
            // Types 5 and 6 on day 10 select units 1, 2 and 3. Unit 3's type 7 row and its day-11
            // type 5 row do not match.
            Assert.Equal(new[] { 1, 2, 3 }, s.listaPorCambiodeTarjetayFechaMantenimiento(5, 6, Dia(10)).Select(m => m.IdUM));
            // With prestadora 4 only unit 1 remains: unit 2's row has prestadora 8 and unit 3's
            // type 6 row has none.
            Assert.Equal(new[] { 1 }, s.listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(5, 6, Dia(10), 4).Select(m => m.IdUM));
            // The joined list keeps unit 3 with a null serial and logger, since nothing links it,
            // and adds each unit's serial, logger, title, type and prestadora.
            var dg = s.listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(5, 6, Dia(10));
            Assert.Equal(new[] { "MED-A", "MED-B", null }, dg.Select(d => d.Serie_Medidor));
            Assert.Equal(new int?[] { 10, 20, null }, dg.Select(d => d.Id_Logs));
            Assert.Equal("T-MED-B", dg[1].Titulo);
            Assert.Equal(6, dg[1].TipoEvento);
            Assert.Equal(8, dg[1].IdPrestadora);
        }

        [Fact]
        public void MantenimientoHistoricos()
        {
            var s = new SJ_Master_MantenimientoHistoricos();
            Func<int, DateTime, int, MJ_Master_MantenimientoHistoricos> h = (idum, f, t) =>
                new MJ_Master_MantenimientoHistoricos { IdUM = idum, Fecha = f, TipoEvento = t, Descripcion = "h" };
            s.agregar(h(1, Hora(2, 8), 1));
            s.agregar(h(1, Hora(1, 8), 2));
            s.agregar(h(2, Hora(1, 8), 3));
            Assert.Equal(new[] { 1, 1, 2 }, s.lista().Select(m => m.IdUM));
            // Unit 1's rows come back by date: day 1 (type 2) before day 2 (type 1).
            Assert.Equal(new[] { 2, 1 }, s.listaPorIdUM(1).Select(m => m.TipoEvento));
            // Positions 3 and 4 hold only one row, unit 2's, so a window reaching past the end is
            // cut short.
            Assert.Equal(3, s.listaPorIdUM(3, 4).Single().TipoEvento);
            Assert.Equal(2, s.obtenerPorIdUM(1).TipoEvento);
            // The history service updates and reads through the live maintenance type
            // MJ_Master_Mantenimiento, keyed by IdUM and Fecha.
            s.actualizarPorIdumFecha(Mto(1, Hora(2, 8), 9, 4));
            MJ_Master_Mantenimiento mt = s.obtenrPorIdUmFecha(1, Hora(2, 8));
            Assert.Equal(9, mt.TipoEvento);
            Assert.Equal(4, mt.IdPrestadora);
            // actualizar takes the history type and changes unit 2's only row to type 8.
            s.actualizar(h(2, Hora(1, 8), 8));
            Assert.Equal(8, s.obtenerPorIdUM(2).TipoEvento);
            s.eliminarPorIdUMFecha(1, Hora(1, 8));
            Assert.Single(s.listaPorIdUM(1));
            s.eliminarPorIdUM(2);
            Assert.Null(s.obtenerPorIdUM(2));
        }

        [Fact]
        public void Alarmas()
        {
            var s = new SJ_Alarmas();
            s.agregar(new MJ_Alarmas { ID_LOGS = 5, Fecha = Hora(2, 8), Tipo = "B", Descripcion = "bateria" });
            s.agregar(new MJ_Alarmas { ID_LOGS = 5, Fecha = Hora(1, 8), Tipo = "F", Descripcion = "flujo" });
            s.agregar(new MJ_Alarmas { ID_LOGS = 3, Fecha = Hora(2, 9), Tipo = "B", Descripcion = "bateria" });
            Assert.Equal(new[] { 3, 5, 5 }, s.lista().Select(a => a.ID_LOGS));
            // Logger 5's alarms come by date, F on day 1 before B on day 2, although B was added
            // first.
            Assert.Equal(new[] { "F", "B" }, s.listaPorID_LOGS(5).Select(a => a.Tipo));
            // Position 2 overall is logger 5's day-1 alarm, since logger 3's row sorts first.
            Assert.Equal(Hora(1, 8), s.listaPorID_LOGS(2, 2).Single().Fecha);
            Assert.Equal("F", s.obtenerPorID_LOGS(5).Tipo);
            // listaPorId_logsFecha matches the whole day, so Dia(2) finds the 08:00 alarm.
            Assert.Equal("B", s.listaPorId_logsFecha(5, Dia(2)).Single().Tipo);
            // Type B on day 2 matches logger 3 at 09:00 and logger 5 at 08:00, and they are
            // returned in logger order rather than by time.
            Assert.Equal(new[] { 3, 5 }, s.listaPorTipoFecha("B", Dia(2)).Select(a => a.ID_LOGS));
            // The update is keyed by ID_LOGS and Fecha, so only the day-2 row becomes P/puerta and
            // the day-1 flujo row stays.
            s.actualizar(new MJ_Alarmas { ID_LOGS = 5, Fecha = Hora(2, 8), Tipo = "P", Descripcion = "puerta" });
            Assert.Equal("puerta", s.listaPorId_logsFecha(5, Dia(2)).Single().Descripcion);
            Assert.Equal("flujo", s.obtenerPorID_LOGS(5).Descripcion);
            s.eliminarPorID_LOGS(5);
            Assert.Null(s.obtenerPorID_LOGS(5));
        }

        [Fact]
        public void VolumenCalculado()
        {
            var s = new SJ_VolumenCalculado();
            s.agregar(new MJ_VolumenCalculado { ID_LOGS = 5, Fecha = Dia(2), Volumen = 12.5m });
            s.agregar(new MJ_VolumenCalculado { ID_LOGS = 5, Fecha = Dia(1), Volumen = 10m });
            s.agregar(new MJ_VolumenCalculado { ID_LOGS = 3, Fecha = Dia(1), Volumen = 1m });
            // Sorting is by logger and then date: 1 for logger 3, then 10 and 12.5 for logger 5.
            Assert.Equal(new[] { 1m, 10m, 12.5m }, s.lista().Select(v => v.Volumen));
            Assert.Equal(new[] { 10m, 12.5m }, s.listaPorID_LOGS(5).Select(v => v.Volumen));
            Assert.Equal(new[] { 10m, 12.5m }, s.listaPorID_LOGS(2, 3).Select(v => v.Volumen));
            Assert.Equal(10m, s.obtenerPorID_LOGS(5).Volumen);
            // Logger 5's day-1 volume becomes 11; the day-2 volume is untouched.
            s.actualizar(new MJ_VolumenCalculado { ID_LOGS = 5, Fecha = Dia(1), Volumen = 11m });
            Assert.Equal(new[] { 11m, 12.5m }, s.listaPorID_LOGS(5).Select(v => v.Volumen));
            s.eliminarPorID_LOGS(5);
            Assert.Null(s.obtenerPorID_LOGS(5));
            // Deleting logger 5 removes both its rows and leaves logger 3's single volume.
            Assert.Single(s.lista());
        }

        [Fact]
        public void BitacoraDeAccesos()
        {
            // The access log is written by an outside program: plain SQL.
            AccesoDatos.Ejecutar("INSERT INTO bitacoraaccesos (usuario, fecha) VALUES ('ana', @p0), ('luis', @p1), ('eva', @p2), ('otro', @p3)",
                Hora(3, 23), Hora(1, 7), Hora(4, 1), Hora(5, 0));
            // The range Dia(1) to Dia(4) keeps luis, ana and eva, including eva at 01:00 on day 4,
            // and drops otro on day 5. Rows come back by date, not in insert order.
            Assert.Equal(new[] { "luis", "ana", "eva" }, new SJ_BitacorasAcceso().CargaGrid(Dia(1), Dia(4)).Select(b => b.Usuario));
        }
    }
}
