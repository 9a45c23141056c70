/*
 * Validates and forwards operations on MJ_Cat_Eventos records to DAOJ_Cat_Eventos. Writes look up
 * the Id through obtenerPorID, needing a hit to update and a miss to insert. They then require
 * non-zero Id and Tipo_evento and a non-null Descripcion before the regex validation and the DAO
 * call. Queries by Id and paging bounds are checked through ValidaRegex, and a new DAO is built
 * per call.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Eventos
    {
        /// <summary>
        /// Needs an existing row under Id, non-zero Id and Tipo_evento, and a Descripcion. A
        /// Tipo_evento of 0 counts as missing, so an event of type 0 cannot be written through this
        /// path.
        /// </summary>
        public void actualizar(MJ_Cat_Eventos mj_cat_eventos)
        {
            if (mj_cat_eventos != null && obtenerPorID(mj_cat_eventos.Id) != null)
            {
                if (mj_cat_eventos.Id != 0 && mj_cat_eventos.Tipo_evento != 0 && mj_cat_eventos.Descripcion != null)
                {
                    mj_cat_eventosRegex(mj_cat_eventos);

                    DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
                    daoj_cat_eventos.actualizar(mj_cat_eventos);
                }
            }
        }

        /// <summary>
        /// Uses the same field rule as actualizar, but the lookup must return null. The caller
        /// chooses Id, and an Id already in use ends the call silently.
        /// </summary>
        public void agregar(MJ_Cat_Eventos mj_cat_eventos)
        {
            if (mj_cat_eventos != null && obtenerPorID(mj_cat_eventos.Id) == null)
            {
                if (mj_cat_eventos.Id != 0 && mj_cat_eventos.Tipo_evento != 0 && mj_cat_eventos.Descripcion != null)
                {
                    mj_cat_eventosRegex(mj_cat_eventos);

                    DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
                    daoj_cat_eventos.agregar(mj_cat_eventos);
                }
            }
        }

        public void eliminarPorID(int ID)
        {
            idRegex(ID);

            DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
            daoj_cat_eventos.eliminarPorID(ID);
        }

        public List<MJ_Cat_Eventos> lista()
        {
            DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
            return daoj_cat_eventos.lista();
        }

        public List<MJ_Cat_Eventos> listaPorID(int ID)
        {
            idRegex(ID);

            DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
            return daoj_cat_eventos.listaPorID(ID);
        }

        /// <summary>
        /// This paging overload requires both bounds to pass enterosPositivos.
        /// </summary>
        public List<MJ_Cat_Eventos> listaPorID(int filaInicio, int filaFin)
        {
            enterosPositivos(filaInicio, filaFin);

            DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
            return daoj_cat_eventos.listaPorID(filaInicio, filaFin);
        }

        public MJ_Cat_Eventos obtenerPorID(int ID)
        {
            idRegex(ID);

            DAOJ_Cat_Eventos daoj_cat_eventos = new DAOJ_Cat_Eventos();
            return daoj_cat_eventos.obtenerPorID(ID);
        }

        /// <summary>
        /// Both integers go through enteros and Descripcion through generalSQLInjection, followed
        /// by one validacion() call.
        /// </summary>
        void mj_cat_eventosRegex(MJ_Cat_Eventos mj_cat_eventos)
        {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(mj_cat_eventos.Id);
            regex.enteros(mj_cat_eventos.Tipo_evento);
            regex.generalSQLInjection(mj_cat_eventos.Descripcion);
            regex.validacion();
        }

        void idRegex(int id) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(id);
            regex.validacion();
        }

        void enterosPositivos(int entero1, int entero2) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enterosPositivos(entero1);
            regex.enterosPositivos(entero2);
            regex.validacion();
        }
    }
}
