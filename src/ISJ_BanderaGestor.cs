/*
 * Declares the operations a service must offer on MJ_BanderaGestor records, keyed by IdBandera,
 * plus a name lookup and the current highest IdBandera.
 */
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public interface ISJ_BanderaGestor
    {
        void actualizar(MJ_BanderaGestor mj_banderagestor);
        void agregar(MJ_BanderaGestor mj_banderagestor);
        void eliminarPorIdBandera(int idBandera);
        List<MJ_BanderaGestor> lista();
        List<MJ_BanderaGestor> listaPorIdBandera(int IdBandera);
        /// <summary>
        /// Shares its name with the id lookup, but its two ints are a start and end row.
        /// </summary>
        List<MJ_BanderaGestor> listaPorIdBandera(int filaInicio, int filaFin);
        List<MJ_BanderaGestor> listaPorNombre(string Nombre);
        int maximoIdBandera();
        MJ_BanderaGestor obtenerPorIdBandera(int id_Bandera);
    }
}
