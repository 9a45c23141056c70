/*
 * Reads the vw_padron_medidores_anexo view through AccesoDatos, sorted by idum alone, with filters
 * on idprestadora or idum.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_Vw_Padron_Medidores_Anexo
    {
        const string Select = "SELECT * FROM vw_padron_medidores_anexo";

        public List<MJV_Vw_Padron_Medidores_Anexo> lista() { return AccesoDatos.Lista<MJV_Vw_Padron_Medidores_Anexo>(Select + " ORDER BY idum"); }

        public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJV_Vw_Padron_Medidores_Anexo>(Select + " WHERE idprestadora = @p0 ORDER BY idum", idPrestadora); }

        /// <summary>
        /// The filter fixes idum, so ORDER BY idum does not sort that unit's rows among themselves.
        /// Their order is left to the database.
        /// </summary>
        public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdUM(int idUM) { return AccesoDatos.Lista<MJV_Vw_Padron_Medidores_Anexo>(Select + " WHERE idum = @p0 ORDER BY idum", idUM); }

        /// <summary>
        /// Takes no idUM. It returns the filaInicio to filaFin window of the whole view in idum
        /// order.
        /// </summary>
        public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_Vw_Padron_Medidores_Anexo>(Select + " ORDER BY idum", filaInicio, filaFin); }

        public MJV_Vw_Padron_Medidores_Anexo obtenerPorIdUM(int idUM) { return AccesoDatos.Obtener<MJV_Vw_Padron_Medidores_Anexo>(Select + " WHERE idum = @p0 ORDER BY idum", idUM); }
    }
}
