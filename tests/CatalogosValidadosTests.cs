/*
 * Exercises the catalogue services against the database that the PruebaBD base sets up. Each test
 * adds rows through agregar, reads them back with lista and the obtenerPor/listaPor lookups,
 * changes them with actualizar and removes them with eliminarPor, asserting the table after each
 * step. The expected lists hold only the rows a test added, so each test relies on starting with
 * empty tables. The later tests cover three things: ValidaRegex, which collects failed checks
 * until validacion throws; the silent no-op on duplicate inserts and on updates of missing keys;
 * and the two-argument lookups that return a window of rows.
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
    /// Dia is inherited from PruebaBD and gives the DateTime values the date fields take.
    /// </summary>
    public class CatalogosValidadosTests : PruebaBD
    {
        [Fact]
        public void Estados()
        {
            var s = new SJ_Cat_Estados();
            s.agregar(new MJ_Cat_Estados { Idedo = 1, Clv_edo = "01", Estado = "Aguascalientes", Fechainicio = Dia(1) });
            s.agregar(new MJ_Cat_Estados { Idedo = 2, Clv_edo = "02", Estado = "Baja California", Fechainicio = Dia(1) });
            // lista comes back ordered by Idedo, and listaPorIdEdo returns as a one-item list the
            // same row that obtenerPorIdEdo returns alone.
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(e => e.Idedo));
            Assert.Equal("02", s.obtenerPorIdEdo(2).Clv_edo);
            Assert.Single(s.listaPorIdEdo(1));
            // actualizar finds the row by Idedo and writes every other field from the object
            // passed, which is how Estado and Fechafin both change here.
            s.actualizar(new MJ_Cat_Estados { Idedo = 2, Clv_edo = "02", Estado = "BC", Fechainicio = Dia(1), Fechafin = Dia(3) });
            Assert.Equal("BC", s.obtenerPorIdEdo(2).Estado);
            Assert.Equal(Dia(3), s.obtenerPorIdEdo(2).Fechafin);
            s.eliminarPorIdEdo(1);
            // After deletion the single-row lookup returns null rather than throwing.
            Assert.Null(s.obtenerPorIdEdo(1));
        }

        [Fact]
        public void BanderaGestor()
        {
            var s = new SJ_BanderaGestor();
            s.agregar(new MJ_BanderaGestor { Idbandera = 4, Nombre = "carga", Fecha = Dia(2) });
            s.agregar(new MJ_BanderaGestor { Idbandera = 7, Nombre = "cierre", Fecha = Dia(3) });
            // With ids 4 and 7 stored, the result 7 shows that maximoIdBandera reports the largest
            // id, not the row count of 2.
            Assert.Equal(7, s.maximoIdBandera());
            Assert.Equal(4, s.listaPorNombre("carga").Single().Idbandera);
            Assert.Single(s.listaPorIdBandera(7));
            s.actualizar(new MJ_BanderaGestor { Idbandera = 7, Nombre = "cierre", Fecha = Dia(9) });
            Assert.Equal(Dia(9), s.obtenerPorIdBandera(7).Fecha);
            s.eliminarPorIdBandera(7);
            Assert.Equal(new[] { 4 }, s.lista().Select(b => b.Idbandera));
        }

        [Fact]
        public void BitacoraArchivos()
        {
            var s = new SJ_BitacoraArchivos();
            // Bitacora rows are located by Nombrearchivo; no numeric id is given.
            s.agregar(new MJ_BitacoraArchivos { Nombrearchivo = "a.csv", Fechaarchivo = Dia(1), Origen = "ftp" });
            s.agregar(new MJ_BitacoraArchivos { Nombrearchivo = "b.csv", Fechaarchivo = Dia(2), Origen = "ftp" });
            Assert.Equal(2, s.lista().Count);
            Assert.Single(s.listaPorNombreArchivo("b.csv"));
            s.actualizar(new MJ_BitacoraArchivos { Nombrearchivo = "b.csv", Fechaarchivo = Dia(2), Origen = "ftp", Resultadoproceso = "ok", Fechaproceso = Dia(5) });
            Assert.Equal("ok", s.obtenerPorNombreArchivo("b.csv").Resultadoproceso);
            // The quotes inside the result text fail validation, so actualizar throws
            // ArgumentException before writing, and the next assert still reads "ok".
            Assert.Throws<ArgumentException>(() => s.actualizar(new MJ_BitacoraArchivos { Nombrearchivo = "b.csv", Fechaarchivo = Dia(2), Origen = "ftp", Resultadoproceso = "no se pudo leer la fila 'total'" }));
            Assert.Equal("ok", s.obtenerPorNombreArchivo("b.csv").Resultadoproceso);
            s.eliminarPorNombreArchivo("a.csv");
            Assert.Null(s.obtenerPorNombreArchivo("a.csv"));
        }

        [Fact]
        public void AlarmasMto()
        {
            var s = new SJ_Alarmas_Mto();
            // Tipo is a char and Total_Eventos is optional; only event 2 sets it.
            s.agregar(new MJ_Alarmas_Mto { Id_evento = 1, Id_Logs = 10, Fecha_Ap = Dia(1), Tipo = 'A' });
            s.agregar(new MJ_Alarmas_Mto { Id_evento = 2, Id_Logs = 11, Fecha_Ap = Dia(2), Tipo = 'B', Total_Eventos = 3 });
            Assert.Equal('B', s.obtenerPorIdEvento(2).Tipo);
            Assert.Equal(3, s.listaPorIdEvento(2).Single().Total_Eventos);
            s.actualizar(new MJ_Alarmas_Mto { Id_evento = 1, Id_Logs = 10, Fecha_Ap = Dia(1), Tipo = 'A', Diagnostico = "sensor", Fecha_Solucion = Dia(4) });
            Assert.Equal("sensor", s.obtenerPorIdEvento(1).Diagnostico);
            // Event 3 is added without Tipo, and the final assertion requires lista to hold only
            // event 1, so neither this row nor the deleted event 2 comes back.
            s.agregar(new MJ_Alarmas_Mto { Id_evento = 3, Id_Logs = 12, Fecha_Ap = Dia(3) });
            s.eliminarPorIdEvento(2);
            Assert.Equal(new[] { 1 }, s.lista().Select(a => a.Id_evento));
        }

        [Fact]
        public void Acuiferos()
        {
            var s = new SJ_Cat_Acuiferos();
            s.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0101", Nom_acui = "Valle", CveEdo = "01", Fechainicio = Dia(1) });
            s.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0201", Nom_acui = "Costa", CveEdo = "02", Fechainicio = Dia(1) });
            // Id_acuifero is the caller's code, while Idacuifero is filled by the database: it is
            // nonzero though never set. The code lookup is therefore how the test learns the
            // numeric id used by the later calls.
            var costa = s.obtenerPorId_Acuifero("0201");
            Assert.NotEqual(0, costa.Idacuifero);
            Assert.Equal("Costa", s.listaAcuiferoPorCveEdo("02").Single().Nom_acui);
            Assert.Single(s.listaPorIdAcuifero(costa.Idacuifero));
            costa.Nom_acui = "Costa Norte";
            // actualizar receives the row read back from the service, so Idacuifero is already set
            // when it locates the row.
            s.actualizar(costa);
            Assert.Equal("Costa Norte", s.obtenerPorIdAcuifero(costa.Idacuifero).Nom_acui);
            s.eliminarPorIdAcuifero(costa.Idacuifero);
            Assert.Equal(new[] { "0101" }, s.lista().Select(a => a.Id_acuifero));
        }

        [Fact]
        public void DirLocal()
        {
            var s = new SJ_Cat_DirLocal();
            s.agregar(new MJ_Cat_DirLocal { Iddl = 1, Id_dl = 101, Nom_dl = "Norte", Fechainicio = Dia(1) });
            s.agregar(new MJ_Cat_DirLocal { Iddl = 2, Id_dl = 102, Nom_dl = "Sur", Fechainicio = Dia(1) });
            // listaPorIdDl takes the id as a string and matches Iddl, not Id_dl: "2" finds Sur,
            // whose Id_dl is 102.
            Assert.Equal("Sur", s.listaPorIdDl("2").Single().Nom_dl);
            s.actualizar(new MJ_Cat_DirLocal { Iddl = 2, Id_dl = 102, Nom_dl = "Sureste", Fechainicio = Dia(1) });
            Assert.Equal("Sureste", s.obtenerPorIdDl(2).Nom_dl);
            s.eliminarPorIdDl(1);
            Assert.Equal(new[] { 2 }, s.lista().Select(d => d.Iddl));
        }

        [Fact]
        public void Estatus()
        {
            var s = new SJ_Cat_Estatus();
            s.agregar(new MJ_Cat_Estatus { Id_estatus = 1, Descripcion = "Activo" });
            s.agregar(new MJ_Cat_Estatus { Id_estatus = 2, Descripcion = "Baja" });
            Assert.Single(s.listaPorID_Estatus(2));
            // The update is keyed on Id_estatus; only Descripcion changes.
            s.actualizar(new MJ_Cat_Estatus { Id_estatus = 2, Descripcion = "Inactivo" });
            Assert.Equal("Inactivo", s.obtenerPorID_Estatus(2).Descripcion);
            s.eliminarPorID_Estatus(1);
            Assert.Equal(new[] { 2 }, s.lista().Select(e => e.Id_estatus));
        }

        [Fact]
        public void Eventos()
        {
            var s = new SJ_Cat_Eventos();
            s.agregar(new MJ_Cat_Eventos { Id = 1, Tipo_evento = 1, Descripcion = "Cambio de medidor" });
            s.agregar(new MJ_Cat_Eventos { Id = 2, Tipo_evento = 2, Descripcion = "Cambio de tarjeta" });
            Assert.Single(s.listaPorID(2));
            // Tipo_evento goes from 2 to 3 while Id stays the key.
            s.actualizar(new MJ_Cat_Eventos { Id = 2, Tipo_evento = 3, Descripcion = "Cambio de tarjeta" });
            Assert.Equal(3, s.obtenerPorID(2).Tipo_evento);
            s.eliminarPorID(1);
            Assert.Equal(new[] { 2 }, s.lista().Select(e => e.Id));
        }

        [Fact]
        public void GiroIndustrialYGrupoEmpresas()
        {
            var g = new SJ_Cat_GiroIndustrial();
            g.agregar(new MJ_Cat_GiroIndustrial { Id = 1, Giro = "Textil" });
            g.agregar(new MJ_Cat_GiroIndustrial { Id = 2, Giro = "Minero" });
            g.agregar(new MJ_Cat_GiroIndustrial { Id = 3, Giro = "Mineria" });
            // After this update rows 2 and 3 both hold Mineria, and obtenerPorGiro returns 2, the
            // lower id, for the shared name.
            g.actualizar(new MJ_Cat_GiroIndustrial { Id = 2, Giro = "Mineria" });
            // actualizarFechaFin is given only Id and FechaFin, yet row 1 keeps Giro Textil, so it
            // writes FechaFin alone.
            g.actualizarFechaFin(new MJ_Cat_GiroIndustrial { Id = 1, FechaFin = Dia(5) });
            Assert.Equal(2, g.obtenerPorGiro("Mineria").Id);
            Assert.Equal("Textil", g.listaFechaFinNoNula().Single().Giro);
            Assert.Single(g.listaPorId(1));
            g.eliminarPorId(1);
            Assert.Null(g.obtenerPorId(1));

            var e = new SJ_Cat_GrupoEmpresas();
            e.agregar(new MJ_Cat_GrupoEmpresa { Id = 1, Grupo = "Norte" });
            e.agregar(new MJ_Cat_GrupoEmpresa { Id = 2, Grupo = "Sur" });
            e.agregar(new MJ_Cat_GrupoEmpresa { Id = 3, Grupo = "Sureste" });
            // Rows 2 and 3 now share Sureste. obtenerPorEmpresas picks 2, and setting FechaFin on
            // row 2 leaves its Grupo untouched.
            e.actualizar(new MJ_Cat_GrupoEmpresa { Id = 2, Grupo = "Sureste" });
            e.actualizarFechaFin(new MJ_Cat_GrupoEmpresa { Id = 2, FechaFin = Dia(6) });
            Assert.Equal(2, e.obtenerPorEmpresas("Sureste").Id);
            Assert.Equal("Sureste", e.listaFechaFinNoNula().Single().Grupo);
            Assert.Single(e.listaPorId(1));
            e.eliminarPorId(2);
            // Deleting id 2 leaves 1 and 3 in id order.
            Assert.Equal(new[] { 1, 3 }, e.lista().Select(x => x.Id));
        }

        [Fact]
        public void ValidaRegexRechazaYNombraCadaFalla()
        {
            // ValidaRegex records each check; a failed check throws nothing until validacion is
            // called.
            var r = new ValidaRegex();
            r.enteros(-1);
            r.enterosPositivos(0);
            // new DateTime(1, 1, 1) is DateTime.MinValue, and fecha rejects it.
            r.fecha(new DateTime(1, 1, 1));
            r.generalSQLInjection("x'; DROP TABLE cat_estados --");
            r.letrasYNumeros("a-b");
            r.letrasYNumeros('$');
            // enteros(5) and the plain state name pass, so neither may appear in the message.
            r.enteros(5);
            r.generalSQLInjection("Aguascalientes");
            // validacion throws a single ArgumentException whose message names every failed call
            // with its argument; for example enterosPositivos(0) is listed, so zero does not count
            // as positive.
            var ex = Assert.Throws<ArgumentException>(() => r.validacion());
            // For fecha and generalSQLInjection only the call name is matched, leaving the text
            // shown for those arguments unconstrained.
            foreach (var regla in new[] { "enteros(-1)", "enterosPositivos(0)", "fecha(", "generalSQLInjection(", "letrasYNumeros(a-b)", "letrasYNumeros($)" })
                Assert.Contains(regla, ex.Message);
            Assert.DoesNotContain("Aguascalientes", ex.Message);
            // A ValidaRegex with no checks validates without throwing.
            new ValidaRegex().validacion();

            var s = new SJ_Cat_Estados();
            // The services run the same checks: a state name carrying a quote and OR 1=1 is
            // refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => s.agregar(new MJ_Cat_Estados { Idedo = 3, Clv_edo = "03", Estado = "x' OR 1=1 --", Fechainicio = Dia(1) }));
            // A row window starting at 0 is refused too; windows start at position 1.
            Assert.Throws<ArgumentException>(() => s.listaPorIdEdo(0, 2));
            // The empty table shows the refused agregar wrote nothing.
            Assert.Empty(s.lista());
        }

        [Fact]
        public void DuplicadoYFaltanteNoCambianLaTabla()
        {
            var s = new SJ_Cat_Estatus();
            s.agregar(new MJ_Cat_Estatus { Id_estatus = 1, Descripcion = "Activo" });
            // A second agregar with an existing Id_estatus neither throws nor overwrites, and
            // actualizar on the missing id 9 inserts nothing, so one Activo row remains.
            s.agregar(new MJ_Cat_Estatus { Id_estatus = 1, Descripcion = "Otro" });
            s.actualizar(new MJ_Cat_Estatus { Id_estatus = 9, Descripcion = "Nuevo" });
            Assert.Equal("Activo", s.lista().Single().Descripcion);
            var a = new SJ_Cat_Acuiferos();
            a.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0101", Nom_acui = "Valle", Fechainicio = Dia(1) });
            // The duplicate code is ignored even though Idacuifero is generated, so Id_acuifero
            // alone blocks the second insert.
            a.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0101", Nom_acui = "Otro", Fechainicio = Dia(1) });
            Assert.Equal("Valle", a.lista().Single().Nom_acui);
        }

        [Fact]
        public void VentanaDeFilas()
        {
            var s = new SJ_Cat_Eventos();
            // Ids go in out of order to show the window follows Id order, not insertion order.
            foreach (int id in new[] { 5, 1, 4, 2, 3 })
                s.agregar(new MJ_Cat_Eventos { Id = id, Tipo_evento = 1, Descripcion = "e" + id });
            // The two-argument form returns rows by 1-based position, with both ends included.
            // Positions 2 to 4 of ids 1 to 5 give 2, 3, 4, and the window 5 to 9 stops at the last
            // row, giving only 5.
            Assert.Equal(new[] { 2, 3, 4 }, s.listaPorID(2, 4).Select(e => e.Id));
            Assert.Equal(new[] { 5 }, s.listaPorID(5, 9).Select(e => e.Id));
        }
    }
}
