/*
 * Service over DAOJ_BitacoraArchivos keyed by file name: obtenerPorNombreArchivo is both a public
 * query and the existence test that agregar and actualizar use. Every method that takes a file
 * name passes it through generalSQLInjection first, and the row-range query passes both bounds
 * through enterosPositivos. lista alone goes to the DAO with no check.
 */
using System.Collections.Generic;
using DAO.StandardServices.ParaBaseDeDatos;

namespace SERVICES.ServicesJ
{
    /// <summary>
    /// Write methods check that the record's existence fits the operation, that required fields
    /// are set and that the fields pass the regex checks.
    /// </summary>
    public class SJ_BitacoraArchivos:ISJ_BitacoraArchivos
    {
        public void actualizar(MODELS.ModelosJ.MJ_BitacoraArchivos mj_bitacoraarchivos)
        {
            // Here the required-field test comes before mj_BitacoraArchivosRegex, so fields are
            // regex-checked only for a record that exists and has Nombrearchivo, Fechaarchivo and
            // Origen set. The name itself was already checked during the lookup.
            if (mj_bitacoraarchivos != null && obtenerPorNombreArchivo(mj_bitacoraarchivos.Nombrearchivo) != null)
            {
                if(mj_bitacoraarchivos.Nombrearchivo != null && mj_bitacoraarchivos.Fechaarchivo != null && mj_bitacoraarchivos.Origen != null)
                {
                    mj_BitacoraArchivosRegex(mj_bitacoraarchivos);

                    new DAO.DAOJ.DAOJ_BitacoraArchivos().actualizar(mj_bitacoraarchivos);
                }
            }
        }

        public void agregar(MODELS.ModelosJ.MJ_BitacoraArchivos mj_bitacoraarchivos)
        {
            // Example: agregar for a name that is already stored gets a non-null lookup, skips the
            // insert and returns without signalling it.
            if (mj_bitacoraarchivos != null && obtenerPorNombreArchivo(mj_bitacoraarchivos.Nombrearchivo) == null)
            {
                if (mj_bitacoraarchivos.Nombrearchivo != null && mj_bitacoraarchivos.Fechaarchivo != null && mj_bitacoraarchivos.Origen != null)
                {
                    mj_BitacoraArchivosRegex(mj_bitacoraarchivos);

                    new DAO.DAOJ.DAOJ_BitacoraArchivos().agregar(mj_bitacoraarchivos);
                }
            }
        }

        public void eliminarPorNombreArchivo(string NombreArchivo)
        {
            nombreArchivoRegex(NombreArchivo);

            new DAO.DAOJ.DAOJ_BitacoraArchivos().eliminarPorNombreArchivo(NombreArchivo);
        }

        public List<MODELS.ModelosJ.MJ_BitacoraArchivos> lista()
        {
            return new DAO.DAOJ.DAOJ_BitacoraArchivos().lista();
        }

        /// <summary>
        /// Shares its name with the string overload, but this version takes a row window instead of
        /// a file name.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_BitacoraArchivos> listaPorNombreArchivo(int filaInicio, int filaFin)
        {
            enteroPositivoRegex(filaInicio, filaFin);

            return new DAO.DAOJ.DAOJ_BitacoraArchivos().listaPorNombreArchivo(filaInicio, filaFin);
        }

        public List<MODELS.ModelosJ.MJ_BitacoraArchivos> listaPorNombreArchivo(string NombreArchivo)
        {
            nombreArchivoRegex(NombreArchivo);

            return new DAO.DAOJ.DAOJ_BitacoraArchivos().listaPorNombreArchivo(NombreArchivo);
        }

        public MODELS.ModelosJ.MJ_BitacoraArchivos obtenerPorNombreArchivo(string NombreArchivo)
        {
            nombreArchivoRegex(NombreArchivo);

            return new DAO.DAOJ.DAOJ_BitacoraArchivos().obtenerPorNombreArchivo(NombreArchivo);
        }

        /// <summary>
        /// Resultadoproceso and Fechaproceso are regex-checked here even though the write methods
        /// do not require them to be set. All five checks are registered before one validacion
        /// call.
        /// </summary>
        private void mj_BitacoraArchivosRegex(MODELS.ModelosJ.MJ_BitacoraArchivos mj_bitacoraarchivos)
        {
            ValidaRegex validaRegex = new ValidaRegex();

            validaRegex.generalSQLInjection(mj_bitacoraarchivos.Nombrearchivo);
            validaRegex.fecha(mj_bitacoraarchivos.Fechaarchivo);
            validaRegex.generalSQLInjection(mj_bitacoraarchivos.Origen);
            validaRegex.generalSQLInjection(mj_bitacoraarchivos.Resultadoproceso);
            validaRegex.fecha(mj_bitacoraarchivos.Fechaproceso);

            validaRegex.validacion();
        }
        /// <summary>
        /// Used by the lookup, list and delete methods, so during a write the name is checked
        /// twice: once in the lookup and again in mj_BitacoraArchivosRegex.
        /// </summary>
        private void nombreArchivoRegex(string nombreArchivo)
        {
            ValidaRegex validaRegex = new ValidaRegex();

            validaRegex.generalSQLInjection(nombreArchivo);

            validaRegex.validacion();
        }
        private void enteroPositivoRegex(int entero1, int entero2)
        {
            ValidaRegex validaRegex = new ValidaRegex();

            validaRegex.enterosPositivos(entero1);
            validaRegex.enterosPositivos(entero2);

            validaRegex.validacion();
        }
    }
}
