/*
 * Validates and forwards operations on MJ_Cat_Estados records to DAOJ_Cat_Estados. The write
 * methods use obtenerPorIdEdo as an existence test, requiring a hit for updates and a miss for
 * inserts. They then check that the required strings are non-null and run the full field
 * validation. Keys and paging bounds go through ValidaRegex, ending in one validacion() call. The
 * validation helpers here are public, so outside code can call them directly.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Estados
    {
        /// <summary>
        /// Requires the row to exist under Idedo, and requires Idedo, Clv_edo, Fechainicio and
        /// Estado all to be set, before it validates and updates. Any failed condition ends the
        /// call silently.
        /// </summary>
        public void actualizar(MJ_Cat_Estados mj_cat_estados)
        {
            if (mj_cat_estados != null && obtenerPorIdEdo(mj_cat_estados.Idedo) != null)
            {
                if (mj_cat_estados.Idedo!=0 && mj_cat_estados.Clv_edo!=null && mj_cat_estados.Fechainicio!=null && mj_cat_estados.Estado!= null)
                {
                    mj_cat_estadosRegex(mj_cat_estados);

                    DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
                    daoj_cat_estados.actualizar(mj_cat_estados);
                }
            }
        }

        /// <summary>
        /// Inserts when no row has this Idedo. Idedo itself may be 0 here, since only Clv_edo,
        /// Fechainicio and Estado must be non-null.
        /// </summary>
        public void agregar(MJ_Cat_Estados mj_cat_estados)
        {
            if (mj_cat_estados != null && obtenerPorIdEdo(mj_cat_estados.Idedo) == null)
            {
                if (mj_cat_estados.Clv_edo != null && mj_cat_estados.Fechainicio != null && mj_cat_estados.Estado != null)
                {
                    mj_cat_estadosRegex(mj_cat_estados);

                    DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
                    daoj_cat_estados.agregar(mj_cat_estados);
                }
            }
        }

        public void eliminarPorIdEdo(int IdEdo)
        {
            idEdoRegex(IdEdo);

            DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
            daoj_cat_estados.eliminarPorIdEdo(IdEdo);
        }

        public List<MJ_Cat_Estados> lista()
        {
            DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
            return daoj_cat_estados.lista();
        }

        public List<MJ_Cat_Estados> listaPorIdEdo(int IdEdo)
        {
            idEdoRegex(IdEdo);

            DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
            return daoj_cat_estados.listaPorIdEdo(IdEdo);
        }

        /// <summary>
        /// This paging overload runs both bounds through enterosPositivos first.
        /// </summary>
        public List<MJ_Cat_Estados> listaPorIdEdo(int filaInicio, int filaFin)
        {
            enterosPositivos(filaInicio, filaFin);

            DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
            return daoj_cat_estados.listaPorIdEdo(filaInicio, filaFin);
        }

        public MJ_Cat_Estados obtenerPorIdEdo(int IdEdo)
        {
            idEdoRegex(IdEdo);

            DAOJ_Cat_Estados daoj_cat_estados = new DAOJ_Cat_Estados();
            return daoj_cat_estados.obtenerPorIdEdo(IdEdo);
        }

        /// <summary>
        /// Checks every field, then calls validacion() once at the end. Because it is public,
        /// callers can run the same validation without writing anything.
        /// </summary>
        public void mj_cat_estadosRegex(MJ_Cat_Estados mj_cat_estados)
        {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(mj_cat_estados.Idedo);
            regex.generalSQLInjection(mj_cat_estados.Clv_edo);
            regex.fecha(mj_cat_estados.Fechainicio);
            regex.fecha(mj_cat_estados.Fechafin);
            regex.generalSQLInjection(mj_cat_estados.Estado);
            regex.generalSQLInjection(mj_cat_estados.Usuariocambio);
            regex.fecha(mj_cat_estados.Fechacambio);
            regex.enteros(mj_cat_estados.Idcambio);
            regex.validacion();
        }

        public void idEdoRegex(int idEdo) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(idEdo);
            regex.validacion();
        }

        /// <summary>
        /// Each bound gets its own check, and validacion() then settles both together.
        /// </summary>
        public void enterosPositivos(int entero1, int entero2) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enterosPositivos(entero1);
            regex.enterosPositivos(entero2);
            regex.validacion();
        }
    }
}
