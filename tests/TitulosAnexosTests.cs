/*
 * Exercises the title, annex and related catalog services against a schema rebuilt before each
 * test. Each test adds a few rows, then checks which ids each query returns. T, A and V reduce
 * results to id arrays, so assertions check order as well as membership. Within a test, status,
 * substitution and validation updates decide what later list queries return. FlujoDeValidacion
 * takes titles and annexes through validator assignment, supervisor validation, then UVA
 * validation or rejection, in that order.
 */
using System.Collections.Generic;
using System.Linq;
using DAO.StandardServices.ParaBaseDeDatos;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;
using MT = MODELS.ModelosJ.MJ_Master_Titilos;
using MA = MODELS.ModelosJ.MJ_Master_Anexos;

namespace Tests
{
    public class TitulosAnexosTests : PruebaBD
    {
        /// <summary>
        /// Converts to arrays so Assert.Equal compares element by element, order included.
        /// </summary>
        static int[] T(IEnumerable<MT> l) { return l.Select(t => t.IdTitulo).ToArray(); }
        static int[] A(IEnumerable<MA> l) { return l.Select(a => a.IdAnexo).ToArray(); }
        static int[] V(IEnumerable<MJ_VW_VALIDACION_TITULOS> l) { return l.Select(v => v.IdTitulo).ToArray(); }

        [Fact]
        public void Titulos()
        {
            var s = new SJ_Master_Titulos();
            // An empty table gives a maximum of 0.
            Assert.Equal(0, s.ObtenerMaximoMasterTitulos());
            s.agregar(new MT { IdTitulo = 1, Titulo = "T1", RFC = "R1", Concesionario = "C1", IdPrestadora = 5, Estatus = 1 });
            s.agregar(new MT { IdTitulo = 2, Titulo = "T2", TituloValidacion = "V2", Determinante = "D2", RFC = "R1", Concesionario = "C1 SA", IdPrestadora = 5, Estatus = 1 });
            // Title 3 is inactive and belongs to provider 6, so provider 5 queries see only titles
            // 1 and 2.
            s.agregar(new MT { IdTitulo = 3, Titulo = "T3", RFC = "R2", Concesionario = "C2", IdPrestadora = 6, Estatus = 0 });
            Assert.Equal(new[] { 1, 2, 3 }, T(s.lista()));
            // The maximum follows the highest IdTitulo, 3.
            Assert.Equal(3, s.ObtenerMaximoMasterTitulos());
            // The lookups by validation title and by determinant both find title 2; the one by
            // title text finds title 3.
            Assert.Equal(new[] { 2, 2, 3 }, T(new[] { s.obtenerPorTituloValidacion("V2"), s.obtenerPorDeterminante("D2"), s.obtenerPorTitulo("T3") }));
            // Titles 1 and 2 share R1, so the RFC list holds each RFC once: R1, then R2.
            Assert.Equal(new[] { "R1", "R2" }, s.listaRFC().Select(t => t.RFC));
            // Expects titles 2 and 3 for the arguments 2 and 3.
            Assert.Equal(new[] { 2, 3 }, T(s.listaPorIdTitulo(2, 3)));
            Assert.Equal(new[] { 1, 2 }, T(s.listaPorIdPrestadora(5)));
            // A null title id keeps every active title of provider 5; passing 2 narrows the list
            // to that title.
            Assert.Equal(new[] { 1, 2 }, T(s.listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(5, null)));
            Assert.Equal(new[] { 2 }, T(s.listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(5, 2)));
            // The update object carries only IdTitulo and Estatus, yet title 1 still reads as T1
            // later, so its other columns stay as they were.
            s.actualizarEstatus(new MT { IdTitulo = 1, Estatus = 0 });
            Assert.Equal(new[] { 1, 3 }, T(s.listaPorEstatus(0)));
            // With title 1 now inactive, only title 2 remains available to provider 5.
            Assert.Equal(new[] { 2 }, T(s.listaTitulosparaAprovechamientosPorIdPrestadora(5)));
            s.actualizarSustitucion(new MT { IdTitulo = 1, Sustitucion = 2 });
            // Only titles with a substitution are historic. Title 3 is also inactive but has none,
            // so provider 6 has no historic titles.
            Assert.Equal(new[] { 1 }, T(s.listaHistoricosTitulos()));
            Assert.Equal(new[] { 1 }, T(s.listaHistoricoTitulosPorIdPrestadora(5)));
            Assert.Empty(s.listaHistoricoTitulosPorIdPrestadora(6));
            var t1 = s.obtenerPorIdTitulo(1);
            Assert.Equal("T1", t1.Titulo);
            t1.Concesionario = "C9";
            // actualizar writes back the object just read, so only the changed concessionaire
            // differs.
            s.actualizar(t1);
            Assert.Equal("C9", s.listaPorIdTitulo(1).Single().Concesionario);
            s.eliminarPorIdTitulo(1);
            // A deleted id reads back as null.
            Assert.Null(s.obtenerPorIdTitulo(1));
        }

        [Fact]
        public void Anexos()
        {
            var s = new SJ_Master_Anexos();
            // An empty table gives 0.
            Assert.Equal(0, s.ObtenerMaximoIdAnexo());
            s.agregar(new MA { IdAnexo = 10, IdTitulo = 1, Det_Anexo = "A10", IdSupervisor = 3, Estatus = 1 });
            // Annex 10 has a supervisor and no provider; annexes 11 and 20 have provider 5.
            s.agregar(new MA { IdAnexo = 11, IdTitulo = 1, Det_Anexo = "A11", IdPrestadora = 5, Estatus = 1 });
            s.agregar(new MA { IdAnexo = 20, IdTitulo = 2, Det_Anexo = "A20", IdPrestadora = 5, Estatus = 1 });
            Assert.Equal(new[] { 10, 11, 20 }, A(s.lista()));
            // The maximum is the largest id, 20, not the count of three rows.
            Assert.Equal(20, s.ObtenerMaximoIdAnexo());
            Assert.Equal(11, s.obtenerPorDetAnexo("A11").IdAnexo);
            // Expects annexes 11 and 20 for the arguments 2 and 3, not ids between 2 and 3. With
            // one argument, 20 finds only that annex.
            Assert.Equal(new[] { 11, 20 }, A(s.listaPorIdAnexo(2, 3)));
            Assert.Single(s.listaPorIdAnexo(20));
            Assert.Equal(new[] { 10 }, A(s.listaPorIdSupervisor(3)));
            // Only annex 10 of title 1 lacks a provider.
            Assert.Equal(new[] { 10 }, A(s.listaPorIdTituloIdPrestadoraNula(1)));
            // Sets the provider and the determinant in one call, so annex 10 leaves the
            // no-provider list and is found by its new determinant.
            s.actualizarIdPrestadoraDetAnexo(new MA { IdAnexo = 10, IdPrestadora = 6, Det_Anexo = "A10b" });
            Assert.Empty(s.listaPorIdTituloIdPrestadoraNula(1));
            Assert.Equal(10, s.obtenerPorDetAnexo("A10b").IdAnexo);
            // Provider 6 is replaced by 5, adding annex 10 to provider 5's list beside 11 and 20.
            s.actualizarIdPrestadora(new MA { IdAnexo = 10, IdPrestadora = 5 });
            Assert.Equal(new[] { 10, 11, 20 }, A(s.listaporIdPrestadora(5)));
            s.actualizarEstatus(new MA { IdAnexo = 11, Estatus = 0 });
            // Annex 11 goes inactive: it becomes title 1's only low-status annex, and the active
            // list keeps 10 and 20.
            Assert.Equal(new[] { 11 }, A(s.listaPorIdTituloAnexosenEstatusBaja(1)));
            Assert.Equal(new[] { 10, 20 }, A(s.listaPorEstatus(1)));
            // The substitution makes annex 11 historic, listed under its provider 5 and not under
            // 6.
            s.actualizarSustitucion(new MA { IdAnexo = 11, Sustitucion = 12 });
            Assert.Equal(new[] { 11 }, A(s.listaHistoricosAnexos()));
            Assert.Equal(new[] { 11 }, A(s.listaHistoricosAnexosPorPrestadora(5)));
            Assert.Empty(s.listaHistoricosAnexosPorPrestadora(6));
            var a = s.obtenerPorIdAnexo(10);
            Assert.Equal("A10b", a.Det_Anexo);
            a.IdTitulo = 2;
            // Moving annex 10 to title 2 puts it beside annex 20 in that title's list.
            s.actualizar(a);
            Assert.Equal(new[] { 10, 20 }, A(s.listaPorIdTitulo(2)));
            s.eliminarPorIdAnexo(10);
            Assert.Null(s.obtenerPorIdAnexo(10));
        }

        [Fact]
        public void FlujoDeValidacion()
        {
            var st = new SJ_Master_Titulos();
            var sa = new SJ_Master_Anexos();
            st.agregar(new MT { IdTitulo = 1, Titulo = "T1", Estatus = 1 });
            st.agregar(new MT { IdTitulo = 2, Titulo = "T2", Estatus = 1 });
            // Annex 11 is inactive and never assigned, so it appears in no validator list below.
            sa.agregar(new MA { IdAnexo = 10, IdTitulo = 1, Det_Anexo = "A10", Estatus = 1 });
            sa.agregar(new MA { IdAnexo = 11, IdTitulo = 1, Det_Anexo = "A11", Estatus = 0 });
            // Title 1 gets a provider and title 2 stays without one; neither has a validator yet.
            st.actualizarIdPrestadora(new MT { IdTitulo = 1, IdPrestadora = 5 });
            Assert.Equal(new[] { 2 }, T(st.listaIdPrestadoraNulo()));
            Assert.Equal(new[] { 1, 2 }, T(st.listaTitulosSinValidador()));

            // Assignment to validator 7
            st.actualizarAsignacionValidadorTitulos(new MT { IdTitulo = 1, IdValidador = 7 });
            st.actualizarAsignacionValidadorTitulos(new MT { IdTitulo = 2, IdValidador = 7 });
            // Only annex 10 is assigned to validator 7.
            sa.actualizarAsignacionValidadorAnexos(new MA { IdAnexo = 10, IdValidador = 7 });
            Assert.Empty(st.listaTitulosSinValidador());
            Assert.Equal(new[] { 1, 2 }, T(st.listaTitulosYaAsignados()));
            Assert.Equal(new[] { 1, 2 }, T(st.listaPorIdValidador(7)));
            Assert.Equal(new[] { 10 }, A(sa.listaPorIdValidador(7)));
            // Assigned titles the supervisor has not validated sit in the not-validated list, so
            // the validated list is empty.
            Assert.Equal(new[] { 1, 2 }, V(st.listaNoValidacionTitulosPorIdValidador(7)));
            Assert.Empty(st.listaValidacionTitulosPorIdValidador(7));
            // Annex 10 is not yet validated by the supervisor, so the check for title 1 returns
            // nothing.
            Assert.Empty(st.VerificarValidacionesAnexosPorTitulo(1, 1));

            // Supervisor validation: the annex, then the titles
            sa.actualizarValidacionAnexosSupervisor(new MA { IdAnexo = 10, FechaValidacionSupervisor = Dia(2) });
            // After annex 10's supervisor validation, the check returns title 1 even though
            // inactive annex 11 was never validated. Annex 10 now waits in the UVA queue.
            Assert.Equal(new[] { 1 }, T(st.VerificarValidacionesAnexosPorTitulo(1, 1)));
            Assert.Equal(new[] { 10 }, A(sa.listaPorAnexosUVA()));
            var va = sa.listaValidacionAnexosPorIdValidador(7).Single();
            // The row pairs the title text with the annex determinant; validator 8 has no rows.
            Assert.Equal("T1 A10", va.Titulo + " " + va.Det_Anexo);
            Assert.Empty(sa.listaValidacionAnexosPorIdValidador(8));
            // Supervisor validation of both titles moves them into the UVA queue and from
            // validator 7's not-validated list to the validated list.
            st.actualizarValidacionSupervisor(new MT { IdTitulo = 1, FechaValidacionSupervisor = Dia(2) });
            st.actualizarValidacionSupervisor(new MT { IdTitulo = 2, FechaValidacionSupervisor = Dia(2) });
            Assert.Equal(new[] { 1, 2 }, T(st.listaPorTitulosUVA()));
            Assert.Equal(new[] { 1, 2 }, V(st.listaValidacionTitulosPorIdValidador(7)));
            Assert.Empty(st.listaNoValidacionTitulosPorIdValidador(7));

            // UVA: validates title 1 and the annex, rejects title 2
            st.actualizarValidacionUVA(new MT { IdTitulo = 1, FechaValidacionUVA = Dia(3) });
            sa.actualizarValidacionUVA(new MA { IdAnexo = 10, FechaValidacionUVA = Dia(3) });
            // Title 2 is rejected rather than validated; both titles leave the UVA queue.
            st.actualizarRechazoUVA(new MT { IdTitulo = 2, FechaRechazoUVA = Dia(3) });
            Assert.Empty(st.listaPorTitulosUVA());
            // Only title 1 counts as already validated; rejected title 2 returns to the
            // not-validated list.
            Assert.Equal(new[] { 1 }, T(st.listaPorIdValidadorYaValidados(7)));
            Assert.Equal(new[] { 2 }, V(st.listaNoValidacionTitulosPorIdValidador(7)));
            Assert.Empty(st.listaValidacionTitulosPorIdValidador(7));
            // Annex 10, validated by UVA, leaves the annex queue and validation list and moves to
            // the already-validated list.
            Assert.Empty(sa.listaPorAnexosUVA());
            Assert.Empty(sa.listaValidacionAnexosPorIdValidador(7));
            Assert.Equal(new[] { 10 }, A(sa.listaPorIdValidadorYaValidados(7)));

            // The supervisor validates title 2 again: back to the UVA
            st.actualizarValidacionSupervisor(new MT { IdTitulo = 2, FechaValidacionSupervisor = Dia(4) });
            // A supervisor date of Jan 4, after the Jan 3 rejection, puts title 2 back in the UVA
            // queue.
            Assert.Equal(new[] { 2 }, T(st.listaPorTitulosUVA()));

            // Each update wrote only its own columns
            var t1 = st.obtenerPorIdTitulo(1);
            // Title 1 keeps the text, provider, validator and both dates written by separate
            // updates, and its rejection date stays null.
            Assert.Equal(new object[] { "T1", 5, 7, Dia(2), Dia(3), null },
                new object[] { t1.Titulo, t1.IdPrestadora, t1.IdValidador, t1.FechaValidacionSupervisor, t1.FechaValidacionUVA, t1.FechaRechazoUVA });
            var a10 = sa.obtenerPorIdAnexo(10);
            // Annex 10 likewise keeps its determinant, validator and both validation dates.
            Assert.Equal(new object[] { "A10", 7, Dia(2), Dia(3) },
                new object[] { a10.Det_Anexo, a10.IdValidador, a10.FechaValidacionSupervisor, a10.FechaValidacionUVA });
        }

        [Fact]
        public void AprovAnexos()
        {
            var s = new SJ_Master_Aprov_Anexos();
            s.agregar(new MJ_Master_Aprov_Anexos { IdAprovAnexo = 1, IdAprovechamiento = 40, IdAnexo = 10 });
            // Two links may share annex 10.
            s.agregar(new MJ_Master_Aprov_Anexos { IdAprovAnexo = 2, IdAprovechamiento = 41, IdAnexo = 10 });
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(r => r.IdAprovAnexo));
            Assert.Single(s.listaPorIdAprovAnexo(1));
            // Expects link 2 alone for the arguments 2 and 5.
            Assert.Equal(2, s.listaPorIdAprovAnexo(2, 5).Single().IdAprovAnexo);
            s.actualizarSustitucion(new MJ_Master_Aprov_Anexos { IdAprovAnexo = 1, Sustitucion = 2 });
            var r1 = s.obtenerPorIdAprovAnexo(1);
            // The substitution update leaves IdAprovechamiento at 40; Sustitucion is nullable and
            // now holds 2.
            Assert.Equal(new[] { 40, 2 }, new[] { r1.IdAprovechamiento, r1.Sustitucion.Value });
            // The full update moves link 1 to annex 11.
            s.actualizar(new MJ_Master_Aprov_Anexos { IdAprovAnexo = 1, IdAprovechamiento = 42, IdAnexo = 11 });
            Assert.Equal(11, s.obtenerPorIdAprovAnexo(1).IdAnexo);
            s.eliminarPorIdAprovAnexo(1);
            Assert.Null(s.obtenerPorIdAprovAnexo(1));
        }

        [Fact]
        public void SupervisoresAnexos()
        {
            var s = new SJ_Master_Supervisores_Anexos();
            s.agregar(new MJ_Master_Supervisores_Anexos { Id = 1, IdSupervisor = 3, IdAnexo = 10 });
            // One annex can have two supervisors.
            s.agregar(new MJ_Master_Supervisores_Anexos { Id = 2, IdSupervisor = 4, IdAnexo = 10 });
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(r => r.Id));
            Assert.Equal(2, s.listaPorId(2, 2).Single().Id);
            s.actualizar(new MJ_Master_Supervisores_Anexos { Id = 1, IdSupervisor = 5, IdAnexo = 11 });
            Assert.Equal(5, s.obtenerPorId(1).IdSupervisor);
            s.eliminarPorId(1);
            // After deletion, the one-argument list for id 1 is empty.
            Assert.Empty(s.listaPorId(1));
        }

        [Fact]
        public void SupervisoresTitulo()
        {
            var s = new SJ_Master_Supervisores_Titulo();
            s.agregar(new MJ_Master_Supervisores_Titulo { Id = 1, IdSupervisor = 3, IdTitulo = 1 });
            s.agregar(new MJ_Master_Supervisores_Titulo { Id = 2, IdSupervisor = 4, IdTitulo = 1 });
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(r => r.Id));
            Assert.Equal(1, s.listaPorId(1, 1).Single().Id);
            s.actualizar(new MJ_Master_Supervisores_Titulo { Id = 2, IdSupervisor = 5, IdTitulo = 2 });
            // The full update changes link 2's title to 2.
            Assert.Equal(2, s.listaPorId(2).Single().IdTitulo);
            s.eliminarPorId(2);
            Assert.Null(s.obtenerPorId(2));
        }

        [Fact]
        public void CatalogoTitulos()
        {
            var s = new SJ_Catalogo_Titulos();
            s.agregar(new MJ_CatalogoTitulos { IdTitulo = 1, Titulo = "T1" });
            s.agregar(new MJ_CatalogoTitulos { IdTitulo = 2, Titulo = "T2", IdPrestadora = 5 });
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(c => c.IdTitulo));
            // Assigning provider 5 to title 1 adds it to provider 5's list next to title 2, and
            // its title text is unchanged.
            s.actualizarAsignacionTitulosPrestadoras(new MJ_CatalogoTitulos { IdTitulo = 1, IdPrestadora = 5 });
            Assert.Equal(new[] { 1, 2 }, s.listaCatalogoTitulosPorPrestadora(5).Select(c => c.IdTitulo));
            Assert.Equal("T1", s.obtenerPorIdTitulo(1).Titulo);
        }

        [Fact]
        public void RelPrestadoraAprovechamiento()
        {
            new SJ_Rel_IdPrestadora_IdAprovechamiento().agregar(new MJ_Rel_IdPrestadora_IdAprovechamiento { IdPrestadora = 5, IdAprovechamiento = 40 });
            // The row is read back with plain SQL through AccesoDatos.Lista, which maps the
            // table's columns to the model.
            var r = AccesoDatos.Lista<MJ_Rel_IdPrestadora_IdAprovechamiento>("SELECT * FROM rel_idprestadora_idaprovechamiento").Single();
            Assert.Equal(new[] { 5, 40 }, new[] { r.IdPrestadora, r.IdAprovechamiento });
        }

        [Fact]
        public void Repda()
        {
            var s = new SJ_REPDA();
            s.agregar(new MJ_REPDA { UNICO = 1, Titulo = "T1", Concesionario = "C1" });
            s.agregar(new MJ_REPDA { UNICO = 2, Titulo = "T2", Concesionario = "C2" });
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(r => r.UNICO));
            // Expects UNICO 2 alone for the arguments 2 and 9.
            Assert.Equal(2, s.listaPorUNICO(2, 9).Single().UNICO);
            s.actualizar(new MJ_REPDA { UNICO = 1, Titulo = "T1", Concesionario = "C9" });
            Assert.Equal("C9", s.obtenerPorUNICO(1).Concesionario);
            s.eliminarPorUNICO(1);
            Assert.Empty(s.listaPorUNICO(1));
        }

        [Fact]
        public void RepdaDorlezo()
        {
            // Filled by an outside program
            AccesoDatos.Ejecutar("INSERT INTO repdacna (unico, titulo, concesionario) VALUES (2, 'T2', 'C2'), (1, 'T1', 'C1')");
            // Rows inserted as 2 then 1 come back as T1, T2.
            Assert.Equal(new[] { "T1", "T2" }, new SJ_REPDACNA().ListaRepdaDORLEZO().Select(r => r.Titulo));
        }

        [Fact]
        public void GeneralHistoricos()
        {
            var s = new SJ_General_Historicos();
            s.agregar(new MJ_General_Historicos { Fecha = Dia(1), Descripcion = "alta" });
            s.agregar(new MJ_General_Historicos { Fecha = Dia(2), Descripcion = "baja" });
            // Fecha is nullable, hence Value; the rows come back in insertion order, which is also
            // date order.
            Assert.Equal(new[] { "alta1", "baja2" }, s.lista().Select(h => h.Descripcion + h.Fecha.Value.Day).ToArray());
        }
    }
}
