/*
 * Declares the operations a service must offer on MJ_BitacoraArchivos records, keyed by a file
 * name string rather than a numeric id.
 */
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public interface ISJ_BitacoraArchivos
    {
        void actualizar(MJ_BitacoraArchivos mj_bitacoraarchivos);
        void agregar(MJ_BitacoraArchivos mj_bitacoraarchivos);
        void eliminarPorNombreArchivo(string NombreArchivo);
        List<MJ_BitacoraArchivos> lista();
        /// <summary>
        /// This overload takes a start and end row, not a file name.
        /// </summary>
        List<MJ_BitacoraArchivos> listaPorNombreArchivo(int filaInicio, int filaFin);
        List<MJ_BitacoraArchivos> listaPorNombreArchivo(string NombreArchivo);
        MJ_BitacoraArchivos obtenerPorNombreArchivo(string NombreArchivo);
    }
}
