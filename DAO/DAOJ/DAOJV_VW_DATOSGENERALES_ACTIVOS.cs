/*
 * Reads the vw_datosgenerales_activos view through AccesoDatos in several slices: the whole view,
 * or rows for one provider, unit, meter, agency, local office or concesionario. Each filter value
 * goes in as @p0. Full-row lists sort by idum and then idaprovechamiento, so the rows of one unit
 * stay together. The DISTINCT lookups select only their own two or three columns and sort by
 * those. DISTINCT compares every selected column, so an idoc that appears with two spellings of
 * nom_oc gives two rows, not one.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_DATOSGENERALES_ACTIVOS
    {
        const string Select = "SELECT * FROM vw_datosgenerales_activos";

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> lista() { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " ORDER BY idum, idaprovechamiento"); }

        /// <summary>The basin agencies (idoc, nom_oc) where the provider has active points, once each.</summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaOCsPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT DISTINCT idoc, nom_oc FROM vw_datosgenerales_activos WHERE idprestadora = @p0 ORDER BY idoc", idPrestadora); }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE idprestadora = @p0 ORDER BY idum, idaprovechamiento", idPrestadora); }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int IdUM) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE idum = @p0 ORDER BY idaprovechamiento", IdUM); }

        /// <summary>
        /// Takes no idum. It returns the filaInicio to filaFin window of the whole active view,
        /// sorted by idum and then idaprovechamiento.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " ORDER BY idum, idaprovechamiento", filaInicio, filaFin); }

        /// <summary>
        /// The rows for the idum reach Obtener sorted by idaprovechamiento, so that order is the
        /// one in which several rows of one unit arrive.
        /// </summary>
        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdUM(int IdUM) { return AccesoDatos.Obtener<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE idum = @p0 ORDER BY idaprovechamiento", IdUM); }

        /// <summary>
        /// Filters on idmedidor alone. If a meter has more than one row, the rows reach Obtener
        /// sorted by idum and then idaprovechamiento.
        /// </summary>
        public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdMedidor(int IdMedidor) { return AccesoDatos.Obtener<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE idmedidor = @p0 ORDER BY idum, idaprovechamiento", IdMedidor); }

        /// <summary>
        /// Returns full rows for the agency. The DISTINCT estado and acuifero lookups below read
        /// this same idoc filter but return only a few columns.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE idoc = @p0 ORDER BY idum, idaprovechamiento", idOc); }

        /// <summary>The states (idedo, estado) of the agency's active points, once each, by name.</summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaEstado(int idOc) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT DISTINCT idoc, idedo, estado FROM vw_datosgenerales_activos WHERE idoc = @p0 ORDER BY estado", idOc); }

        /// <summary>The aquifers (idacuifero, nom_acui) of the agency's active points, once each, by name.</summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaAcuifero(int idOc) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>("SELECT DISTINCT idoc, idacuifero, nom_acui FROM vw_datosgenerales_activos WHERE idoc = @p0 ORDER BY nom_acui", idOc); }

        /// <summary>
        /// Same full-row shape and order as listaPorIdOc, filtered on iddl.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE iddl = @p0 ORDER BY idum, idaprovechamiento", idDl); }

        /// <summary>
        /// The concesionario text is compared with a plain =, so only exact values match; no
        /// pattern or partial matching applies.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorConcesionario(string U_A) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES_ACTIVOS>(Select + " WHERE concesionario = @p0 ORDER BY idum, idaprovechamiento", U_A); }
    }
}
