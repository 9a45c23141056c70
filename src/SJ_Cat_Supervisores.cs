/*
 * Forwards MJ_Cat_Supervisores calls to a DAOJ_Cat_Supervisores created inside each method. No
 * input is validated and no state is kept. Supervisors can be fetched by int Id or by the
 * nombreSupervisor string, and lists come either for one Id or for a filaInicio/filaFin pair.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Supervisores
    {
        public void actualizar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            daoj_cat_supervisores.actualizar(mj_cat_supervisores);
        }

        public void agregar(MJ_Cat_Supervisores mj_cat_supervisores)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            daoj_cat_supervisores.agregar(mj_cat_supervisores);
        }

        /// <summary>
        /// Deletes by Id directly, with no existence check or sign check first.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            daoj_cat_supervisores.eliminarPorId(Id);
        }

        public List<MJ_Cat_Supervisores> lista()
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            return daoj_cat_supervisores.lista();

        }

        public List<MJ_Cat_Supervisores> listaPorId(int Id)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            return daoj_cat_supervisores.listaPorId(Id);
        }

        /// <summary>
        /// Looks up one supervisor by nombreSupervisor. The string goes to the DAO as given, with
        /// no null or pattern check here.
        /// </summary>
        public MJ_Cat_Supervisores obtenerPorNombreSupervisor(string nombreSupervisor)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            return daoj_cat_supervisores.obtenerPorNombreSupervisor(nombreSupervisor);
        }

        /// <summary>
        /// Overload of listaPorId chosen by its two int arguments. filaInicio and filaFin are
        /// forwarded without any check of sign or order.
        /// </summary>
        public List<MJ_Cat_Supervisores> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            return daoj_cat_supervisores.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_Supervisores obtenerPorId(int Id)
        {
            DAOJ_Cat_Supervisores daoj_cat_supervisores = new DAOJ_Cat_Supervisores();
            return daoj_cat_supervisores.obtenerPorId(Id);
        }



    }
}
