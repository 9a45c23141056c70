/*
 * Validates and forwards operations on MJ_Cat_Estatus records to DAOJ_Cat_Estatus. The records are
 * checked on just two fields, the integer key Id_estatus and Descripcion. Updates and inserts look
 * the key up first through obtenerPorID_Estatus and proceed only on a hit or a miss respectively.
 * Each method builds its own DAO and ValidaRegex instance, and validacion() is always the last
 * validator call.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Estatus
    {
        /// <summary>
        /// Both write methods share one field rule: Id_estatus must be non-zero and Descripcion
        /// must be set. They differ only in whether the lookup must find the row or not.
        /// </summary>
        public void actualizar(MJ_Cat_Estatus mj_cat_estatus)
        {
            if (mj_cat_estatus != null && obtenerPorID_Estatus(mj_cat_estatus.Id_estatus) != null)
            {
                if (mj_cat_estatus.Id_estatus != 0 && mj_cat_estatus.Descripcion != null)
                {
                    mj_cat_estatusRegex(mj_cat_estatus);

                    DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
                    daoj_cat_estatus.actualizar(mj_cat_estatus);
                }
            }
        }

        /// <summary>
        /// Because Id_estatus must be non-zero, the caller supplies the key for a new row. An
        /// existing key makes the call return without inserting.
        /// </summary>
        public void agregar(MJ_Cat_Estatus mj_cat_estatus)
        {
            if (mj_cat_estatus != null && obtenerPorID_Estatus(mj_cat_estatus.Id_estatus) == null)
            {
                if (mj_cat_estatus.Id_estatus != 0 && mj_cat_estatus.Descripcion != null)
                {
                    mj_cat_estatusRegex(mj_cat_estatus);

                    DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
                    daoj_cat_estatus.agregar(mj_cat_estatus);
                }
            }
        }

        public void eliminarPorID_Estatus(int ID_Estatus)
        {
            idEstatusRegex(ID_Estatus);

            DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
            daoj_cat_estatus.eliminarPorID_Estatus(ID_Estatus);
        }

        public List<MJ_Cat_Estatus> lista()
        {
            DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
            return daoj_cat_estatus.lista();
        }

        public List<MJ_Cat_Estatus> listaPorID_Estatus(int ID_Estatus) {
            idEstatusRegex(ID_Estatus);

            DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
            return daoj_cat_estatus.listaPorID_Estatus(ID_Estatus);
        }

        /// <summary>
        /// This paging overload runs both bounds through the positive-integer check before the DAO.
        /// </summary>
        public List<MJ_Cat_Estatus> listaPorID_Estatus(int filaInicio, int filaFin)
        {
            enterosPositivos(filaInicio, filaFin);

            DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
            return daoj_cat_estatus.listaPorID_Estatus(filaInicio, filaFin);
        }

        /// <summary>
        /// Both write methods use this as their existence test, so the id check here also guards
        /// them.
        /// </summary>
        public MJ_Cat_Estatus obtenerPorID_Estatus(int ID_Estatus)
        {
            idEstatusRegex(ID_Estatus);

            DAOJ_Cat_Estatus daoj_cat_estatus = new DAOJ_Cat_Estatus();
            return daoj_cat_estatus.obtenerPorID_Estatus(ID_Estatus);
        }

        /// <summary>
        /// Only two fields are checked: the integer key and Descripcion.
        /// </summary>
        void mj_cat_estatusRegex(MJ_Cat_Estatus mj_cat_estatus)
        {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(mj_cat_estatus.Id_estatus);
            regex.generalSQLInjection(mj_cat_estatus.Descripcion);
            regex.validacion();
        }

        void idEstatusRegex(int ID_Estatus) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(ID_Estatus);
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
