/*
 * Tests the meter, measurement-unit, logger, water-use-point and installation services, and the
 * views that join them to catalogue names. Many queries depend on whether a unit row's IdMedidor
 * points to a meter, or a water-use point's IdUM points to a unit, together with prestadora and
 * estatus. The helpers build rows with fixed foreign keys (marca, modelo, OC 10, title 100) that
 * match what Ajenos inserts, so the joined views can resolve names. Single-field update methods
 * change one column and leave the rest, while actualizar rewrites the whole row from the object
 * passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;

namespace Tests
{
    public class MedidoresUnidadesTests : PruebaBD
    {
        // The catalogue rows and the title that meters and water-use points point to, put in through their services.
        static void Ajenos()
        {
            // Prestadoras 1 and 2 supply the PS1 and PS2 names the views return; the OC, marca,
            // modelo and title ids here are the ones the helpers below hard-code.
            var ps = new SJ_Cat_PrestadorasServicio();
            ps.agregar(new MJ_Cat_PrestadorasServicio { Id = 1, NombrePrestadora = "PS1" });
            ps.agregar(new MJ_Cat_PrestadorasServicio { Id = 2, NombrePrestadora = "PS2" });
            new SJ_Cat_OrgCuenca().agregar(new MJ_Cat_OrgCuenca { IdOc = 10, Id_Oc = 10, Nom_Oc = "OC", CveEstado = "01" });
            new SJ_Cat_Marcas().agregar(new MJ_Cat_Marcas { IdMarca = 1, Marca = "Marca" });
            new SJ_Cat_Modelos().agregar(new MJ_Cat_Modelos { IdModelo = 1, IdMarca = 1, Modelo = "Modelo" });
            new SJ_Cat_Supervisores().agregar(new MJ_Cat_Supervisores { Id = 1, NombreSupervisor = "Sup" });
            new SJ_Cat_Unidad_Validadora_Administrativa().agregar(new MJ_Cat_Unidad_Validadora_Administrativa { Id = 1, NombreUnidadValidadora = "UVA" });
            new SJ_Master_Titulos().agregar(new MJ_Master_Titilos { IdTitulo = 100, Titulo = "T100", Concesionario = "Agua SA", RFC = "R1", IdPrestadora = 1, Estatus = 1 });
        }

        /// <summary>
        /// Marca and modelo are fixed at 1 to match Ajenos; prestadora defaults to 1 and may be
        /// null.
        /// </summary>
        static MJ_Master_Medidores Med(int id, string serie, int estatus, int? ps = 1) =>
            new MJ_Master_Medidores { ID_Medidor = id, Serie_Medidor = serie, ID_Estatus = estatus, IdPrestadora = ps, IdMarca = 1, IdModelo = 1 };
        /// <summary>
        /// Medusa meters always get prestadora 1, with no marca or modelo.
        /// </summary>
        static MJ_Master_MedidoresMedusa Medusa(int id, string serie, int estatus) =>
            new MJ_Master_MedidoresMedusa { ID_Medidor = id, Serie_Medidor = serie, ID_Estatus = estatus, IdPrestadora = 1 };
        /// <summary>
        /// Inserts the unit at once. Estatus and prestadora default to 1, so UM(3, null, null, 0)
        /// is an inactive unit with no meter or logger.
        /// </summary>
        static void UM(int id, int? medidor, int? logs, int estatus = 1, int? ps = 1) =>
            new SJ_Master_UnidadMedicion().agregar(new MJ_Master_UnidadMedicion { IdUM = id, IdMedidor = medidor, Id_Logs = logs, Estatus = estatus, IdPrestadora = ps });
        /// <summary>
        /// Every water-use point gets title 100, OC 10, DL 1 and state 1, and its code is "A" plus
        /// the id; for example, Apr(3, 2) is A3 on unit 2.
        /// </summary>
        static MJ_Master_Aprovechamientos Apr(int id, int? um, int estatus = 1, int? ps = 1) =>
            new MJ_Master_Aprovechamientos { IdAprovechamiento = id, Id_Aprovechamiento = "A" + id, IdUM = um, IdTitulo = 100, IdPrestadora = ps, IdOc = 10, IdDl = 1, IdEdo = 1, Estatus = estatus };

        [Fact]
        public void Medidores()
        {
            var s = new SJ_Master_Medidores();
            s.agregar(Med(1, "S1", 3)); s.agregar(Med(2, "S2", 1)); s.agregar(Med(3, "S3", 1, 2)); s.agregar(Med(4, "S4", 1));
            // Only meter 2 has a unit pointing at it.
            UM(1, 2, null);
            void Ids(IEnumerable<MJ_Master_Medidores> l, params int[] n) => Assert.Equal(n, l.Select(x => x.ID_Medidor));
            Ids(s.listaPorID_Medidor(2, 3), 2, 3);
            Assert.Equal(3, s.obtenerPorSerie_Medidor("S3").ID_Medidor);
            // The Estatus3 lookup finds serial S1 because meter 1 has status 3; S2 has status 1
            // and yields null.
            Assert.Equal(1, s.obtenerPorSerie_MedidorEstatus3("S1").ID_Medidor);
            Assert.Null(s.obtenerPorSerie_MedidorEstatus3("S2"));
            Ids(s.listaPorID_Estatus(1), 2, 3, 4);
            // Of the status-1 meters 2, 3 and 4, only 2 has a unit.
            Ids(s.listaPorID_EstatusConUnidadMedicion(1), 2);
            // Meter 3 belongs to prestadora 2, so prestadora 1 with status 1 gives 2 and 4;
            // dropping the one with a unit leaves 4.
            Ids(s.listaPorIdPrestadoraYEstatus(1, 1), 2, 4);
            Ids(s.listaPorIdPrestadoraYEstatusSinUnidadMedicion(1, 1), 4);
            s.actualizarEstatus(1, 2);
            Assert.Equal(2, s.listaPorID_Medidor(1).Single().ID_Estatus);
            // actualizarSustituciones changes Sustituciones only; serial and status keep their
            // values, as the next assert shows.
            s.actualizarSustituciones(new MJ_Master_Medidores { ID_Medidor = 3, Sustituciones = 2 });
            var m3 = s.obtenerPorID_Medidor(3);
            Assert.Equal(new object[] { 2, "S3", 1 }, new object[] { m3.Sustituciones, m3.Serie_Medidor, m3.ID_Estatus });
            // actualizar rewrites every column, so Sustituciones, which Med does not set, goes
            // back to null.
            s.actualizar(Med(3, "S3b", 1));
            Assert.Null(s.obtenerPorSerie_Medidor("S3b").Sustituciones);
            // Column and table are passed by name, and the largest ID_Medidor is 4.
            Assert.Equal(4, s.obtieneMaximo_IDMedidor("ID_Medidor", "Master_Medidores"));
            s.eliminarPorID_Medidor(4);
            Ids(s.lista(), 1, 2, 3);
        }

        [Fact]
        public void MedidoresMedusa()
        {
            Ajenos();
            var s = new SJ_Master_MedidoresMedusa();
            // Meter 6 has status 3, and only meter 5 gets a unit below.
            s.agregar(Medusa(5, "M5", 1)); s.agregar(Medusa(6, "M6", 3)); s.agregar(Medusa(7, "M7", 1));
            UM(8, 5, null);
            void Ids(IEnumerable<MJ_Master_MedidoresMedusa> l, params int[] n) => Assert.Equal(n, l.Select(x => x.ID_Medidor));
            // VerificarMedidorExistente matches on the serial alone; the probe's id and status of
            // 0 play no part. An unknown serial returns null.
            Assert.Equal(6, s.VerificarMedidorExistente(Medusa(0, "M6", 0)).ID_Medidor);
            Assert.Null(s.VerificarMedidorExistente(Medusa(0, "M9", 0)));
            // listaActivos returns the status-1 meters 5 and 7.
            Ids(s.listaActivos(), 5, 7);
            Ids(s.listaPorID_EstatusConUnidadMedicion(1), 5);
            // Prestadora 1, status 1 and no unit leave only meter 7.
            Ids(s.listaPorIdPrestadoraYEstatusSinUnidadMediciones(1, 1), 7);
            s.actualizarEstatus(6, 1);
            // Once meter 6 is set to status 1, it joins 5 and 7.
            Ids(s.listaPorIdPrestadoraYEstatus(1, 1), 5, 6, 7);
            // The status catalogue row gives the view its Activo description.
            new SJ_Cat_Estatus().agregar(new MJ_Cat_Estatus { Id_estatus = 1, Descripcion = "Activo" });
            var m = new SJ_Master_Medidores();
            m.agregar(Med(1, "S1", 1)); m.agregar(Med(2, "S2", 1, 2)); UM(9, 1, null);
            // Medusa meters 5 to 7 also have prestadora 1 and status 1, yet the only row is
            // regular meter 1. This view therefore lists meters added through SJ_Master_Medidores,
            // joined to status, prestadora, marca, modelo and unit 9.
            var v = s.listaVW_Master_MedidoresXIdPrestadora(1, 1).Single();
            Assert.Equal(new object[] { 1, "Activo", "PS1", "Marca", "Modelo", 9 },
                new object[] { v.ID_Medidor, v.DescripcionEstatus, v.NombrePrestadora, v.Marca, v.Modelo, v.IdUM });
            // Both regular meters are returned, including meter 2 of prestadora 2.
            Assert.Equal(2, s.listaVW_Master_Medidores(1).Count);
        }

        [Fact]
        public void MedidoresHistoricos()
        {
            var s = new SJ_Master_MedidoresHistoricos();
            Func<int, int, int, MJ_Master_MedidoresHistoricos> h = (id, dia, e) => new MJ_Master_MedidoresHistoricos { ID_Medidor = id, Fecha = Dia(dia), ID_Estatus = e };
            // Rows are keyed by meter and date: meter 1 has days 2 and 1, and meter 2 has day 1.
            s.agregar(h(1, 2, 1)); s.agregar(h(1, 1, 3)); s.agregar(h(2, 1, 1));
            Assert.Equal(2, s.listaPorID_Medidor(1).Count);
            // Meter 1's earliest row, day 1, holds status 3.
            Assert.Equal(3, s.obtenerPorID_Medidor(1).ID_Estatus);
            s.actualizar(h(1, 1, 2));
            // Sorted by meter and then date: meter 1 day 1 (now 2), meter 1 day 2 (1), meter 2
            // (1).
            Assert.Equal(new[] { 2, 1, 1 }, s.lista().Select(x => x.ID_Estatus));
            s.eliminarPorID_Medidor(1);
            Assert.Equal(2, s.lista().Single().ID_Medidor);
        }

        [Fact]
        public void MedidoresNMX()
        {
            var s = new SJ_MedidoresNMX();
            // With no rows the maximum logger id is 0, whereas the logger service below returns
            // null when empty.
            Assert.Equal(0, s.obtieneMaximo_IDLog());
            s.agregar(new MJ_MedidoresNMX { Id = 1, NoSerieMedidor = "N1", IdLog = 50 });
            s.agregar(new MJ_MedidoresNMX { Id = 2, NoSerieMedidor = "N2", IdLog = 51 });
            // A unit with Id_Logs 50 links NMX meter 1 by its IdLog and leaves meter 2 without a
            // unit.
            UM(1, null, 50);
            Assert.Equal(2, s.listaSinUnidaddeMedicion().Single().Id);
            Assert.Equal(51, s.obtieneMaximo_IDLog());
            Assert.Equal(new[] { 2, 1 }, new[] { s.obtenerPorNoSerieMedidor("N2").Id, s.obtenerPorIdLog(50).Id });
            // Only IdPrestadora changes; the serial N2 stays.
            s.actualizarIdPrestadora(new MJ_MedidoresNMX { Id = 2, IdPrestadora = 3 });
            Assert.Equal(new object[] { "N2", 3 }, new object[] { s.obtenePorId(2).NoSerieMedidor, s.obtenePorId(2).IdPrestadora });
            s.actualizar(new MJ_MedidoresNMX { Id = 1, NoSerieMedidor = "N1b" });
            Assert.Equal(new[] { "N1b", "N2" }, s.lista().Select(m => m.NoSerieMedidor));
        }

        [Fact]
        public void UnidadMedicion()
        {
            Ajenos();
            var s = new SJ_Master_UnidadMedicion();
            new SJ_Master_Medidores().agregar(Med(1, "S1", 1));
            // Unit 1 has meter 1 and logger 10, unit 2 is bare, unit 3 is inactive, and unit 4
            // belongs to prestadora 2.
            UM(1, 1, 10); UM(2, null, null); UM(3, null, null, 0); UM(4, null, null, 1, 2);
            // Water-use point A1 sits on unit 1.
            new SJ_Master_Aprovechamientos().agregar(Apr(1, 1));
            void Ids(IEnumerable<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> l, params int[] n) => Assert.Equal(n, l.Select(x => x.IdUM));
            Ids(s.listaVW_MasterUnidaddeMedicion(), 1, 2, 3, 4);
            // The Todas form keeps inactive unit 3 for prestadora 1; the plain and grid forms
            // below keep only the active units 1 and 2.
            Ids(s.listaTodasMasterUnidaddeMedicionPorIdPrestadora(1), 1, 2, 3);
            Ids(s.listaVW_MasterUnidaddeMedicionPorIdPrestadora(1), 1, 2);
            Ids(s.listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(1), 1, 2);
            // For water-use points only unit 2 is offered; unit 1, which already carries A1, is
            // left out.
            Ids(s.CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(1), 2);
            // The edit form returns unit 1 with its meter serial, prestadora name and water-use
            // code.
            var e = s.CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(1).Single();
            Assert.Equal(new object[] { 1, "S1", "PS1", "A1" }, new object[] { e.IdUM, e.Serie_Medidor, e.NombrePrestadora, e.Id_Aprovechamiento });
            var c = new MJ_Master_UnidadMedicion { IdUM = 1, Id_Logs = 11, Sustitucion = 1, IdPrestadora = 2 };
            // Each single-field update reads its one column from c. IdMedidor and Estatus stay 1,
            // although c leaves them unset.
            s.actualizarIdLogs(c); s.actualizarSustitucion(c); s.actualizarIdPrestadora(c);
            var u = s.obtenerPorIdMedidor(1);
            Assert.Equal(new object[] { 1, 1, 11, 1, 2, 1 }, new object[] { u.IdUM, u.IdMedidor, u.Id_Logs, u.Sustitucion, u.IdPrestadora, u.Estatus });
            // A full update sets unit 2's estatus to 0.
            s.actualizar(new MJ_Master_UnidadMedicion { IdUM = 2, IdMedidor = 1, Estatus = 0 });
            Assert.Equal(0, s.listaPorIdUM(2).Single().Estatus);
            // Both maximum lookups return the largest IdUM, 4.
            Assert.Equal(new[] { 4, 4 }, new[] { s.ObtenerMaximoUnidaddeMedicion(), s.ObtenerMaximoID_UM() });
            s.eliminarPorIdUM(4);
            Assert.Null(s.obtenerPorIdUM(4));
            // Three of the four units remain after deleting 4.
            Assert.Equal(3, s.lista().Count);
        }

        [Fact]
        public void UnidadMedicionHistoricos()
        {
            var s = new SJ_Master_UnidadMedicionHistoricos();
            Func<int, int, int, int, MJ_Master_UnidadMedicionHistoricos> h = (id, dia, m, e) => new MJ_Master_UnidadMedicionHistoricos { IdUM = id, Fecha = Dia(dia), IdMedidor = m, Estatus = e };
            // Unit 1 has rows on days 5 and 3, and obtenerPorIdUM returns the earliest: day 3,
            // with meter 1.
            s.agregar(h(1, 5, 2, 1)); s.agregar(h(1, 3, 1, 1)); s.agregar(h(2, 3, 3, 1));
            Assert.Equal(1, s.obtenerPorIdUM(1).IdMedidor);
            s.actualizar(h(1, 5, 2, 0));
            // The update keyed by unit and day 5 sets estatus 0, and the list comes back by date:
            // day 3 (1), then day 5 (0).
            Assert.Equal(new[] { 1, 0 }, s.listaPorIdUM(1).Select(x => x.Estatus));
            s.eliminarPorIdUM(1);
            Assert.Equal(2, s.lista().Single().IdUM);
        }

        [Fact]
        public void Ilogs()
        {
            var s = new SJ_Master_Ilogs();
            // With no loggers the maximum is null rather than 0.
            Assert.Null(s.ObtenerMaximoIdlogs());
            s.agregar(new MJ_Master_Ilogs { Id_Logs = 1, Estatus = "A" });
            s.agregar(new MJ_Master_Ilogs { Id_Logs = 2, Estatus = "B" });
            s.actualizar(new MJ_Master_Ilogs { Id_Logs = 2, Estatus = "A" });
            // After logger 2 is set to A, both loggers match.
            Assert.Equal(new[] { 1, 2 }, s.listaporEstatus("A").Select(l => l.Id_Logs));
            Assert.Equal(2, s.ObtenerMaximoIdlogs());
            // A one-position window at 2 returns logger 2.
            Assert.Equal(2, s.listaPorId_Logs(2, 2).Single().Id_Logs);
            s.eliminarPorId_Logs(1);
            Assert.Null(s.obtenerPorId_Logs(1));
            Assert.Equal("A", s.lista().Single().Estatus);
        }

        [Fact]
        public void Aprovechamientos()
        {
            var s = new SJ_Master_Aprovechamientos();
            // agregarMedusa stores water-use point 2 as inactive with no prestadora; points 2 and
            // 3 share unit 2.
            s.agregar(Apr(1, 1)); s.agregarMedusa(Apr(2, 2, 0, null)); s.agregar(Apr(3, 2));
            void Ids(IEnumerable<MJ_Master_Aprovechamientos> l, params int[] n) => Assert.Equal(n, l.Select(x => x.IdAprovechamiento));
            // listaIdPrestadoraNulo finds 2, and the active list skips it and returns 1 and 3.
            Ids(s.listaIdPrestadoraNulo(), 2);
            Ids(s.listaDeAprovechamientosActivos(), 1, 3);
            // Two rows use unit 2 and all three use title 100; each single lookup returns the
            // lowest id, 2 and 1.
            Assert.Equal(2, s.obtenerPorIdUM(2).IdAprovechamiento);
            Assert.Equal(1, s.obtenerPorIdTitulo(100).IdAprovechamiento);
            Assert.Equal(3, s.obtenerPorId_Aprovechamiento("A3").IdAprovechamiento);
            var c = new MJ_Master_Aprovechamientos { IdAprovechamiento = 2, IdPrestadora = 2, Latitud = 19.4, Longitud = -99.1, IdGiro = 4, IdGrupo = 5, IdTipoUso = 6, Sustitucion = 1 };
            // Four partial updates read from one object: prestadora, coordinates, giro/grupo/tipo
            // de uso and sustitucion. Code, unit, OC 10 and estatus 0 stay as stored.
            s.actualizarIdPrestadora(c); s.actualizarCoordenadas(c); s.actualizarAprovechamientosGiroGrupoTipo(c); s.actualizarSustitucion(c);
            var a = s.listaPorIdAprovechamiento(2).Single();
            Assert.Equal(new object[] { "A2", 2, 19.4, -99.1, 4, 5, 6, 1, 10, 0 },
                new object[] { a.Id_Aprovechamiento, a.IdUM, a.Latitud, a.Longitud, a.IdGiro, a.IdGrupo, a.IdTipoUso, a.Sustitucion, a.IdOc, a.Estatus });
            Ids(s.listaporIdPrestadora(2), 2);
            // A full update from Apr moves the row to unit 3 and clears IdGiro, which Apr does not
            // set.
            s.actualizar(Apr(2, 3));
            Assert.Null(s.obtenerPorIdAprovechamiento(2).IdGiro);
            s.eliminarPorIdAprovechamiento(3);
            // The maximum follows the remaining rows: after 3 is deleted it is 2.
            Assert.Equal(2, s.ObtenerMaximoIdAprovechamiento());
            Ids(s.lista(), 1, 2);
        }

        /// <summary>
        /// One flag sets both the UVA and the supervisor validation, and every installation points
        /// at water-use point 1.
        /// </summary>
        static MJ_MASTER_INSTALACIONES Ins(int id, int? ps, int? uva, int? sup, bool validada, int estatus = 1) =>
            new MJ_MASTER_INSTALACIONES { Id = id, IdAprovechamiento = 1, IdPrestadora = ps, IdUVA = uva, IdSupervisor = sup, ValidacionUVA = validada, ValidacionSupervisor = validada, Estatus = estatus };

        [Fact]
        public void Instalaciones()
        {
            var s = new SJ_Master_Instalaciones();
            // Installation 1 is unvalidated, with UVA and supervisor 1. Installation 2 is inactive
            // with neither, and installation 3 belongs to prestadora 2 and is validated.
            s.agregar(Ins(1, 1, 1, 1, false)); s.agregar(Ins(2, 1, null, null, false, 0)); s.agregar(Ins(3, 2, 1, 1, true));
            void Ids(IEnumerable<MJ_MASTER_INSTALACIONES> l, params int[] n) => Assert.Equal(n, l.Select(x => x.Id));
            Ids(s.listaInstalacionesNoValidadaPorIdUVA(1), 1);
            // With no arguments, only unvalidated installations that have a UVA are listed, so 2
            // is missing.
            Ids(s.listaNoValidadaPorUVA(), 1);
            Ids(s.listaInstalacionesNoValidadasPorSupervisor(1), 1);
            // Argument 0 returns installation 2, the one without a supervisor, whose estatus is
            // also 0.
            Ids(s.listaNosValidadasSinSupervisor(0), 2);
            Ids(s.listaInstalacionesNoValidadas(1), 1);
            // Both prestadora-1 installations are listed, the inactive 2 included.
            Ids(s.listaporIdPrestadora(1), 1, 2);
            // Assigning UVA 1 to installation 2 changes only IdUVA; IdPrestadora stays 1.
            s.actualizaridUVA(new MJ_MASTER_INSTALACIONES { Id = 2, IdUVA = 1 });
            Ids(s.listaInstalacionesNoValidadaPorIdUVA(1), 1, 2);
            Assert.Equal(1, s.obtenerPorId(2).IdPrestadora);
            // Installation 1 becomes validated, and the inactive installation 2 now has a UVA, so
            // the unvalidated list is just 2; estatus plays no part there.
            s.actualizar(Ins(1, 1, 1, null, true));
            Ids(s.listaNoValidadaPorUVA(), 2);
            s.eliminarPorId(3);
            Ids(s.lista(), 1, 2);
            // The full update set IdSupervisor to null.
            Assert.Null(s.listaPorId(1).Single().IdSupervisor);
        }

        [Fact]
        public void VistaInstalacionesYPrestadoras()
        {
            Ajenos();
            new SJ_Master_Aprovechamientos().agregar(Apr(1, 1));
            // Water-use point A2 belongs to prestadora 2, on unit 2.
            new SJ_Master_Aprovechamientos().agregar(Apr(2, 2, 1, 2));
            var i = new SJ_Master_Instalaciones();
            // All three installations point at water-use point 1, and only 1 has a UVA and a
            // supervisor.
            i.agregar(Ins(1, 1, 1, 1, false)); i.agregar(Ins(2, 1, null, null, false)); i.agregar(Ins(3, 2, null, null, false));
            var s = new SJ_VW_MASTER_INSTALACIONES();
            // The view joins the installation to its water-use code, title, prestadora, UVA and
            // supervisor names.
            var v = s.ObtenerporId(1);
            Assert.Equal(new object[] { "A1", "T100", "PS1", "UVA", "Sup" },
                new object[] { v.Id_Aprovechamiento, v.Titulo, v.NombrePrestadora, v.NombreUnidadValidadora, v.NombreSupervisor });
            // Installations 2 and 3 have no UVA.
            Assert.Equal(new[] { 2, 3 }, s.listaUVASNoAsignadas().Select(x => x.Id));
            Assert.Equal(new[] { 3 }, s.listaporIdPs(2).Select(x => x.Id));
            Assert.Equal(3, s.lista().Count);
            var p = new SJ_InstalacionesPrestadoras();
            DataTable t = p.CargarInstalacionesPrestadoras();
            // Counts per prestadora come back as long values under lowercase column names: PS1 has
            // installations 1 and 2, and PS2 has 3.
            Assert.Equal(new object[] { "PS1", 2L, "PS2", 1L }, t.Rows.Cast<DataRow>().SelectMany(r => new[] { r["nombreprestadora"], r["instalaciones"] }));
            // Only A2 belongs to prestadora 2.
            Assert.Equal("A2", p.Cargar_AprovechamientosPorIdPrestadora(2).Rows.Cast<DataRow>().Single()["id_aprovechamiento"]);
        }

        [Fact]
        public void MantenimientoPrestadoras()
        {
            var s = new SJ_MantenimientoPrestadoras();
            s.agregar(new MJ_MantenimientoPrestadoras { IdUM = 1, IdPrestadora = 1 });
            s.agregar(new MJ_MantenimientoPrestadoras { IdUM = 2, IdPrestadora = 1 });
            // Keyed by IdUM, unit 2 moves to prestadora 2.
            s.actualizar(new MJ_MantenimientoPrestadoras { IdUM = 2, IdPrestadora = 2 });
            Assert.Equal(2, s.obtenerPorIdUM(2).IdPrestadora);
            s.eliminarPorIdUM(1);
            // After deletion, the list lookup for unit 1 is empty.
            Assert.Empty(s.listaPorIdUM(1));
            Assert.Single(s.lista());
        }

        [Fact]
        public void DatosGenerales()
        {
            Ajenos();
            new SJ_Cat_Estados().agregar(new MJ_Cat_Estados { Idedo = 1, Clv_edo = "01", Estado = "Ags", Fechainicio = Dia(1) });
            new SJ_Cat_DirLocal().agregar(new MJ_Cat_DirLocal { Iddl = 1, Id_dl = 1, Nom_dl = "DL", Fechainicio = Dia(1) });
            var acuiferos = new SJ_Cat_Acuiferos();
            acuiferos.agregar(new MJ_Cat_Acuiferos { Id_acuifero = "0101", Nom_acui = "Valle", CveEdo = "01", Fechainicio = Dia(1) });
            new SJ_Master_Ilogs().agregar(new MJ_Master_Ilogs { Id_Logs = 10, Estatus = "A" });
            new SJ_Master_Medidores().agregar(Med(1, "S1", 1));
            // Unit 1 has meter 1 and logger 10; unit 2 is inactive with neither.
            UM(1, 1, 10); UM(2, null, null, 0);
            var a = new SJ_Master_Aprovechamientos();
            // The numeric acuifero id is looked up by its code and set on A1 only.
            var p = Apr(1, 1); p.IdAcuifero = acuiferos.obtenerPorId_Acuifero("0101").Idacuifero; a.agregar(p);
            // A2 sits on the inactive unit 2, and A3 is itself inactive on unit 1.
            a.agregar(Apr(2, 2)); a.agregar(Apr(3, 1, 0));
            var g = new SJV_VW_DATOSGENERALES();
            // The general view keeps all three, ordered by unit and then id: unit 1 gives 1 and 3,
            // and unit 2 gives 2.
            Assert.Equal(new[] { 1, 3, 2 }, g.lista().Select(r => r.IdAprovechamiento));
            Assert.Equal(2, g.listaPorIdUM(1).Count);
            Assert.Equal(2, g.obtenerPorIdUM(2).IdAprovechamiento);
            var s = new SJV_VW_DATOSGENERALES_ACTIVOS();
            // For meter 1 the active view joins serial, logger and its status, water-use code,
            // title, concesionario, prestadora, OC, DL, state and acuifero.
            var r1 = s.obtenerPorIdMedidor(1);
            Assert.Equal(new object[] { "S1", 10, "A", "A1", "T100", "Agua SA", "PS1", "OC", "DL", "Ags", "Valle" },
                new object[] { r1.Serie_Medidor, r1.Id_Logs, r1.Estatus_Logs, r1.Id_Aprovechamiento, r1.Titulo, r1.Concesionario,
                    r1.NombrePrestadora, r1.Nom_Oc, r1.Nom_Dl, r1.Estado, r1.Nom_Acui });
            // Every active-view query returns only A1: A3 is inactive, and A2's unit is inactive
            // and has no meter.
            Action<IEnumerable<MJV_VW_DATOSGENERALES_ACTIVOS>> uno = l => Assert.Equal(1, l.Single().IdAprovechamiento);
            uno(s.lista()); uno(s.listaPorIdUM(1)); uno(s.listaPorIdUM(1, 5));
            uno(s.listaPorIdPrestadora(1)); uno(s.listaPorIdOc(10)); uno(s.listaPorIddl(1)); uno(s.listaPorConcesionario("Agua SA"));
            // The meter services' OC and DL lists return this same active-view type and also yield
            // only A1.
            uno(new SJ_Master_Medidores().listaPorIdOc(10)); uno(new SJ_Master_Medidores().listaPorIddl(1));
            uno(new SJ_Master_MedidoresMedusa().listaPorIdOc(10)); uno(new SJ_Master_MedidoresMedusa().listaPorIddl(1));
            // Unit 2 has no active row, so the lookup is null.
            Assert.Null(s.obtenerPorIdUM(2));
            Assert.Equal("A1", s.obtenerPorIdUM(1).Id_Aprovechamiento);
            Assert.Empty(s.listaPorIdPrestadora(2));
            Assert.Equal("OC", s.listaOCsPorIdPrestadora(1).Single().Nom_Oc);
            // From OC 10 the single active row gives state Ags and acuifero Valle.
            Assert.Equal("Ags", s.listaPorIdOcparaEstado(10).Single().Estado);
            Assert.Equal("Valle", s.listaPorIdOcparaAcuifero(10).Single().Nom_Acui);
        }

        [Fact]
        public void CambioMedidor()
        {
            var m = new SJ_Master_Medidores();
            m.agregar(Med(1, "VIEJO", 1)); m.agregar(Med(2, "NUEVO", 1));
            UM(1, 1, null); UM(2, 2, null); UM(3, null, null);
            var a = new SJ_Master_Aprovechamientos();
            // Water-use points 1 and 2 share unit 1, which has meter VIEJO; point 3 is on the bare
            // unit 3.
            a.agregar(Apr(1, 1)); a.agregar(Apr(2, 1)); a.agregar(Apr(3, 3));
            // Every water-use point on unit 1 moves to unit 2, and unit 3 is untouched; here the
            // unit ids and meter ids coincide (1 and 2).
            a.actualizarAprovechamientoCambioMedidor(1, 2);
            Assert.Null(a.obtenerPorIdUM(1));
            Assert.Equal(new int?[] { 2, 2, 3 }, a.lista().Select(x => x.IdUM));
            // Both moved points now show meter NUEVO in the active view.
            Assert.Equal(new[] { "NUEVO", "NUEVO" }, new SJV_VW_DATOSGENERALES_ACTIVOS().listaPorIdUM(2).Select(r => r.Serie_Medidor));
            // The old meter no longer reaches any water-use point, so its lookup is null.
            Assert.Null(new SJV_VW_DATOSGENERALES_ACTIVOS().obtenerPorIdMedidor(1));
        }
    }
}
