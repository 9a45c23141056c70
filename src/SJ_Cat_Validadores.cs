/*
 * Delegates the validadores catalog operations to a new DAOJ_Cat_Validadores per call, forwarding
 * arguments and returning the DAO's results unchanged. No state lives in this class, so the
 * methods can be called in any order.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Validadores
    {
        public void actualizar(MJ_Cat_Validadores mj_cat_validadores)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            dao.actualizar(mj_cat_validadores);
        }

        public void agregar(MJ_Cat_Validadores mj_cat_validadores)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            dao.agregar(mj_cat_validadores);
        }

        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            dao.eliminarPorId(Id);
        }

        public List<MJ_Cat_Validadores> lista()
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            return dao.lista();
        }

        public List<MJ_Cat_Validadores> listaPorId(int Id)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            return dao.listaPorId(Id);
        }

        /// <summary>
        /// The two ints reach the DAO's two-argument listaPorId in the order received, with no
        /// range check here.
        /// </summary>
        public List<MJ_Cat_Validadores> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            return dao.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_Validadores obtenerPorId(int Id)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            return dao.obtenerPorId(Id);
        }

        /// <summary>
        /// Despite the method name, the result is a whole MJ_Cat_Validadores model, not an int. The
        /// nombre string is forwarded unchanged.
        /// </summary>
        public MJ_Cat_Validadores obtenerIdPorNombre(string nombre)
        {
            DAOJ_Cat_Validadores dao = new DAOJ_Cat_Validadores();
            return dao.obtenerIdPorNombre(nombre);
        }

    }
}
