/*
 * Checks the catalogue services of SERVICES.ServicesJ against a database reached through the
 * PruebaBD base class and AccesoDatos. Most tests pass a service's methods to Catalogo as
 * delegates, so one sequence of inserts, reads, an update and an optional delete covers every
 * catalogue; each test then adds asserts for the lookups that only its service has. The asserts
 * compare exact row lists, and one expects a maximum of zero, so every test needs the tables it
 * touches to start empty. Passing null for an optional delegate makes Catalogo skip that step.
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
    /// Dia is called unqualified and is not defined in this class, so it comes through the PruebaBD
    /// base.
    /// </summary>
    public class CatalogosTests : PruebaBD
    {
        /// <summary>
        /// The path the catalogues share: rows 2 "B" and 1 "A" in, read back in key order, by key and by
        /// row window; actualizar seen in what is read back; eliminarPor removes only its row.
        /// </summary>
        static void Catalogo<T>(Func<int, string, T> nuevo, Func<T, int> id, Func<T, string> texto, Action<T> agregar,
            Func<List<T>> lista, Func<int, T> obtener, Action<T> actualizar,
            Func<int, List<T>> listaPor = null, Func<int, int, List<T>> ventana = null, Action<int> eliminar = null)
        {
            // Key 2 goes in before key 1, so the ordered read that follows proves lista sorts rows
            // rather than returning them in insertion order.
            agregar(nuevo(2, "B"));
            agregar(nuevo(1, "A"));
            // Assert.Equal on sequences also fails on an extra or a missing row, so each insert
            // must have landed exactly once.
            Assert.Equal(new[] { 1, 2 }, lista().Select(id));
            Assert.Equal("B", texto(obtener(2)));
            // Key 3 was never inserted, so obtener must return null rather than throw or build an
            // empty object.
            Assert.Null(obtener(3));
            // Single throws on zero rows or on several, so listaPor(2) must return exactly one
            // row, the row with key 2.
            if (listaPor != null) Assert.Equal(2, id(listaPor(2).Single()));
            // With keys 1 and 2 stored, the window (2, 5) must return key 2 alone, so its lower
            // bound 2 is inclusive and key 1 falls outside.
            if (ventana != null) Assert.Equal(2, id(ventana(2, 5).Single()));
            // The update sends a fresh object with key 2 and text B2, so actualizar must locate
            // the row by key and overwrite its text.
            actualizar(nuevo(2, "B2"));
            Assert.Equal("B2", texto(obtener(2)));
            // Row 1 still reading A shows that the update changed only the row with the given key.
            Assert.Equal("A", texto(obtener(1)));
            // Services passed without a delete stop here, leaving both rows in place.
            if (eliminar == null) return;
            eliminar(1);
            Assert.Null(obtener(1));
            // After key 1 is deleted, lista holds only key 2, so the delete removed no other row.
            Assert.Equal(2, id(lista().Single()));
        }

        [Fact]
        public void Marcas()
        {
            // Marcas gives no list by key, window or delete, so only the shared insert, read and
            // update steps run.
            var s = new SJ_Cat_Marcas();
            Catalogo((i, t) => new MJ_Cat_Marcas { IdMarca = i, Marca = t }, m => m.IdMarca, m => m.Marca,
                s.agregar, s.lista, s.obtenerMarcaporIdMarca, s.actualizar);
        }

        [Fact]
        public void Modelos()
        {
            var s = new SJ_Cat_Modelos();
            // Even keys get IdMarca 20 and odd keys 10: key 1 gets 10, key 2 gets 20, key 3 gets
            // 10.
            Func<int, string, MJ_Cat_Modelos> nuevo = (i, t) => new MJ_Cat_Modelos { IdModelo = i, IdMarca = i % 2 == 0 ? 20 : 10, Modelo = t };
            Catalogo(nuevo, m => m.IdModelo, m => m.Modelo, s.agregar, s.lista, s.obtenerModeloporIdModelo, s.actualizar);
            s.agregar(nuevo(3, "C"));
            // Keys 1 and 3 share IdMarca 10, so listaXidMarca(10) returns them in key order and
            // leaves out key 2.
            Assert.Equal(new[] { 1, 3 }, s.listaXidMarca(10).Select(m => m.IdModelo));
            // IdMarca 20 survives the update, which passed the same value again through nuevo(2,
            // "B2").
            Assert.Equal(20, s.obtenerModeloporIdModelo(2).IdMarca);
        }

        [Fact]
        public void Municipios()
        {
            var s = new SJ_Cat_Municipios();
            // CveEstado is "0" plus the key, so key 1 gets "01" and key 2 gets "02".
            Func<int, string, MJ_Cat_Municipios> nuevo = (i, t) => new MJ_Cat_Municipios { IdMpio = i, CveEstado = "0" + i, Municipio = t };
            // listaPorIdMpio is passed twice, as the one-key list and as the two-argument window,
            // so the service offers both overloads.
            Catalogo(nuevo, m => m.IdMpio, m => m.Municipio, s.agregar, s.lista, s.obtenerPorIdMpio, s.actualizar,
                s.listaPorIdMpio, s.listaPorIdMpio, s.eliminarPorIdMpio);
            s.agregar(nuevo(3, "C"));
            // Key 4 is built by hand with CveEstado "02", the same as key 2, while nuevo gives key
            // 3 "03".
            s.agregar(new MJ_Cat_Municipios { IdMpio = 4, CveEstado = "02", Municipio = "D" });
            // Key 1 was deleted inside Catalogo and key 3 has "03", so listaPorCveEStado("02")
            // returns keys 2 and 4 in key order.
            Assert.Equal(new[] { 2, 4 }, s.listaPorCveEStado("02").Select(m => m.IdMpio));
        }

        [Fact]
        public void NivelRiesgo()
        {
            // Runs the full shared path, including the list by key, the window and the delete by
            // Id.
            var s = new SJ_Cat_NivelRiesgo();
            Catalogo((i, t) => new MJ_Cat_NivelRiesgo { Id = i, NivelRiesgo = t }, m => m.Id, m => m.NivelRiesgo,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
        }

        [Fact]
        public void OrgCuenca()
        {
            var s = new SJ_Cat_OrgCuenca();
            // Id_Oc is a hundred times the key, so key 1 carries 100 and key 2 carries 200.
            Func<int, string, MJ_Cat_OrgCuenca> nuevo = (i, t) => new MJ_Cat_OrgCuenca { IdOc = i, Id_Oc = i * 100, Nom_Oc = t, CveEstado = "0" + i };
            Catalogo(nuevo, m => m.IdOc, m => m.Nom_Oc, s.agregar, s.lista, s.obtenerPorIdOc, s.actualizar,
                s.listaPorIdOc, s.listaPorIdOc, s.eliminarPorIdOc);
            // obtenerPorId_Oc searches Id_Oc, not IdOc: 200 finds row 2, while 2 matches no Id_Oc
            // and returns null.
            Assert.Equal(2, s.obtenerPorId_Oc(200).IdOc);
            Assert.Null(s.obtenerPorId_Oc(2));
            // Row 3 is built with CveEstado "02" to match row 2, while nuevo gives row 4 "04".
            s.agregar(new MJ_Cat_OrgCuenca { IdOc = 3, Id_Oc = 300, Nom_Oc = "C", CveEstado = "02" });
            s.agregar(nuevo(4, "D"));
            // So listaOrgCuencaporEstado("02") returns rows 2 and 3 in key order, and row 4 is
            // left out.
            Assert.Equal(new[] { 2, 3 }, s.listaOrgCuencaporEstado("02").Select(m => m.IdOc));
        }

        [Fact]
        public void Perfiles()
        {
            // The IdPerfil-keyed methods fill every slot of the shared path, with listaPoridPerfil
            // serving as both the list and the window.
            var s = new SJ_Cat_Perfiles();
            Catalogo((i, t) => new MJ_Cat_Perfiles { IdPerfil = i, Perfil = t }, m => m.IdPerfil, m => m.Perfil,
                s.agregar, s.lista, s.obtenerPoridPerfil, s.actualizar, s.listaPoridPerfil, s.listaPoridPerfil, s.eliminarPoridPerfil);
        }

        [Fact]
        public void PrestadorasServicio()
        {
            var s = new SJ_Cat_PrestadorasServicio();
            Catalogo((i, t) => new MJ_Cat_PrestadorasServicio { Id = i, NombrePrestadora = t }, m => m.Id, m => m.NombrePrestadora,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            // After Catalogo, row 2 is named B2 and row 1 is deleted, so the name lookup finds Id
            // 2 for B2 and nothing for A.
            Assert.Equal(2, s.obtenerPorNombrePrestadora("B2").Id);
            Assert.Null(s.obtenerPorNombrePrestadora("A"));
        }

        [Fact]
        public void Rh()
        {
            // The Rh service offers no single-row read, so the test only checks the listing order.
            var s = new SJ_Cat_Rh();
            s.agregar(new MJ_Cat_Rh { Id = 2, Rh = "B" });
            s.agregar(new MJ_Cat_Rh { Id = 1, Rh = "A" });
            // listaCatRH returns A before B, although B went in first.
            Assert.Equal(new[] { "A", "B" }, s.listaCatRH().Select(r => r.Rh));
        }

        [Fact]
        public void Supervisores()
        {
            var s = new SJ_Cat_Supervisores();
            Catalogo((i, t) => new MJ_Cat_Supervisores { Id = i, NombreSupervisor = t }, m => m.Id, m => m.NombreSupervisor,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            // The name lookups run after Catalogo renamed row 2 to B2 and deleted row 1, so only
            // B2 is found.
            Assert.Equal(2, s.obtenerPorNombreSupervisor("B2").Id);
            Assert.Null(s.obtenerPorNombreSupervisor("A"));
        }

        [Fact]
        public void TipoAprovechamiento()
        {
            var s = new SJ_Cat_TipoAprovechamiento();
            Catalogo((i, t) => new MJ_Cat_TipoAprovechamiento { Id = i, TipoAprovechamiento = t }, m => m.Id, m => m.TipoAprovechamiento,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            s.agregar(new MJ_Cat_TipoAprovechamiento { Id = 3, TipoAprovechamiento = "C" });
            // This update carries the text otro as well as FechaFin Dia(5) for key 2; the asserts
            // below show only FechaFin was written.
            s.actualizarFechaFin(new MJ_Cat_TipoAprovechamiento { Id = 2, TipoAprovechamiento = "otro", FechaFin = Dia(5) });
            // Row 3 was added without a FechaFin, so only row 2 qualifies and Single succeeds.
            var fin = s.listaFechaFinNoNula().Single();
            Assert.Equal(2, fin.Id);
            // The name stays B2 rather than otro, so actualizarFechaFin did not touch
            // TipoAprovechamiento.
            Assert.Equal("B2", fin.TipoAprovechamiento);
            Assert.Equal(Dia(5), fin.FechaFin);
            Assert.Equal(3, s.obtenerPorTipoAprovechamiento("C").Id);
            // otro was never stored as a name, so the text lookup finds nothing for it.
            Assert.Null(s.obtenerPorTipoAprovechamiento("otro"));
        }

        [Fact]
        public void TipoMedidor()
        {
            var s = new SJ_Cat_TipoMedidor();
            Catalogo((i, t) => new MJ_Cat_TipoMedidor { Id = i, TipoMedidor = t }, m => m.Id, m => m.TipoMedidor,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            s.agregar(new MJ_Cat_TipoMedidor { Id = 3, TipoMedidor = "C" });
            // The update object leaves TipoMedidor null and sets only FechaFin on row 3.
            s.actualizarFechaFin(new MJ_Cat_TipoMedidor { Id = 3, FechaFin = Dia(6) });
            // The listed row still reads C, so the null text in the update did not blank the
            // stored name.
            Assert.Equal("C", s.listaFechaFinNoNula().Single().TipoMedidor);
        }

        [Fact]
        public void TipoUso()
        {
            var s = new SJ_Cat_TipoUso();
            Catalogo((i, t) => new MJ_Cat_TipoUso { Id = i, Uso = t }, m => m.Id, m => m.Uso,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            s.agregar(new MJ_Cat_TipoUso { Id = 3, Uso = "C" });
            // As with TipoMedidor, only FechaFin is set on row 3, and the row keeps its Uso C.
            s.actualizarFechaFin(new MJ_Cat_TipoUso { Id = 3, FechaFin = Dia(7) });
            Assert.Equal("C", s.listaFechaFinNoNula().Single().Uso);
            // B2 is row 2's name after Catalogo, and A went away with the deleted row 1.
            Assert.Equal(2, s.obtenerPorUso("B2").Id);
            Assert.Null(s.obtenerPorUso("A"));
        }

        [Fact]
        public void TitulosValidar()
        {
            // Only an outside program fills this table: its rows go in by plain SQL.
            AccesoDatos.Ejecutar("INSERT INTO cat_titulos_validar (titulo_validar, idprestadora) VALUES ('T2', 1), ('T1', 2), ('T1', 1)");
            // The three rows were inserted as T2:1, T1:2, T1:1.
            var s = new SJ_Cat_Titulos_Validar();
            // lista returns them sorted by Titulo_Validar and then by IdPrestadora, so T1:1 comes
            // before T1:2 and both come before T2:1.
            Assert.Equal(new[] { "T1:1", "T1:2", "T2:1" }, s.lista().Select(t => t.Titulo_Validar + ":" + t.IdPrestadora));
            // T1 exists for two prestadoras, so the lookup needs both parts, and ("T1", 2) picks
            // the row with prestadora 2.
            Assert.Equal(2, s.obtenerTituloValidar("T1", 2).IdPrestadora);
            Assert.Equal("T2", s.obtenerTituloValidar("T2", 1).Titulo_Validar);
            // T2 exists only with prestadora 1, so ("T2", 2) matches nothing.
            Assert.Null(s.obtenerTituloValidar("T2", 2));
        }

        [Fact]
        public void UnidadDeMedicion()
        {
            var s = new SJ_Cat_UnidadDeMedicion();
            // With no rows stored, ObtenerMaximoCatUnidaddeMedicion returns 0 rather than null or
            // an error.
            Assert.Equal(0, s.ObtenerMaximoCatUnidaddeMedicion());
            Catalogo((i, t) => new MJ_Cat_UnidadDeMedicion { ID_UM = i, UnidadDeMedicion = t }, m => m.ID_UM, m => m.UnidadDeMedicion,
                s.agregar, s.lista, s.obtenerPorID_UM, s.actualizar, s.listaPorID_UM, s.listaPorID_UM, s.eliminarPorID_UM);
            // Keys 1 and 2 went in and key 1 was deleted, so the highest ID_UM left is 2.
            Assert.Equal(2, s.ObtenerMaximoCatUnidaddeMedicion());
            // The update also sends the name otra; the assert below shows only Sustituciones 3 and
            // FechaSustitucion Dia(4) were written and B2 was kept.
            s.actualizarSustituciones(new MJ_Cat_UnidadDeMedicion { ID_UM = 2, UnidadDeMedicion = "otra", Sustituciones = 3, FechaSustitucion = Dia(4) });
            var u = s.obtenerPorID_UM(2);
            Assert.Equal(new object[] { "B2", 3, Dia(4) }, new object[] { u.UnidadDeMedicion, u.Sustituciones, u.FechaSustitucion });
        }

        [Fact]
        public void UnidadValidadoraAdministrativa()
        {
            var s = new SJ_Cat_Unidad_Validadora_Administrativa();
            // Passing null in the window slot makes Catalogo skip the row-window step for this
            // service, while the list by key and the delete still run.
            Catalogo((i, t) => new MJ_Cat_Unidad_Validadora_Administrativa { Id = i, NombreUnidadValidadora = t }, m => m.Id,
                m => m.NombreUnidadValidadora, s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, null, s.eliminarPorId);
            Assert.Equal(2, s.obtenerPorNombreUnidadValidadora("B2").Id);
            Assert.Null(s.obtenerPorNombreUnidadValidadora("A"));
        }

        [Fact]
        public void Validadores()
        {
            var s = new SJ_Cat_Validadores();
            Catalogo((i, t) => new MJ_Cat_Validadores { Id = i, Nombre = t }, m => m.Id, m => m.Nombre,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            // obtenerIdPorNombre returns the whole row, so both its Id and its Nombre are checked.
            var v = s.obtenerIdPorNombre("B2");
            Assert.Equal(new object[] { 2, "B2" }, new object[] { v.Id, v.Nombre });
            Assert.Null(s.obtenerIdPorNombre("A"));
        }

        [Fact]
        public void Diametros()
        {
            var s = new SJ_CatalogoDiametros();
            Catalogo((i, t) => new MJ_CatalogoDiametros { Id = i, Diametro = t }, m => m.Id, m => m.Diametro,
                s.agregar, s.lista, s.obtenerPorId, s.actualizar, s.listaPorId, s.listaPorId, s.eliminarPorId);
            // Diametro is matched as text, so B2 finds the renamed row 2 and A finds nothing after
            // the delete.
            Assert.Equal(2, s.obtenerPorDiametro("B2").Id);
            Assert.Null(s.obtenerPorDiametro("A"));
        }

        [Fact]
        public void DefinicionUsuarios()
        {
            var s = new SJ_DefinicionUsuarios();
            Catalogo((i, t) => new MJ_DefinicionUsuarios { IDUsuario = i, UserName = t }, m => m.IDUsuario, m => m.UserName,
                s.agregar, s.lista, s.obtenerPorIDUsuario, s.actualizar, s.listaPorIDUsuario, s.listaPorIDUsuario, s.eliminarPorIDUsuario);
            // obtenerPorNombreUsuario matches on UserName, which is B2 for row 2 after the update.
            Assert.Equal(2, s.obtenerPorNombreUsuario("B2").IDUsuario);
            Assert.Null(s.obtenerPorNombreUsuario("A"));
        }

        [Fact]
        public void TipoFalla()
        {
            var s = new SJ_Tipo_Falla();
            // Runs only the shared path keyed by Id_Falla, with every optional step enabled.
            Catalogo((i, t) => new MJ_Tipo_Falla { Id_Falla = i, Descripcion = t }, m => m.Id_Falla, m => m.Descripcion,
                s.agregar, s.lista, s.obtenerPorId_Falla, s.actualizar, s.listaPorId_Falla, s.listaPorId_Falla, s.eliminarPorId_Falla);
        }
    }
}
