/*
 * Forwards each operation on MJ_Master_Aprov_Anexos records to a new DAOJ_Master_Aprov_Anexos,
 * passing arguments and returning results unchanged. No fields are kept, so calls may come in any
 * order on any instance. Errors raised by the DAO are not caught here.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Aprov_Anexos
    {
        public void actualizar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            daoj_master_aprov_anexos.actualizar(mj_master_aprov_anexos);
        }
        public void actualizarSustitucion(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            daoj_master_aprov_anexos.actualizarSustitucion(mj_master_aprov_anexos);
        }
        public void agregar(MJ_Master_Aprov_Anexos mj_master_aprov_anexos)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            daoj_master_aprov_anexos.agregar(mj_master_aprov_anexos);
        }
        /// <summary>
        /// The id is not checked. Whatever the DAO does for an id with no matching record is what
        /// the caller sees.
        /// </summary>
        public void eliminarPorIdAprovAnexo(int IdAprovAnexo)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            daoj_master_aprov_anexos.eliminarPorIdAprovAnexo(IdAprovAnexo);
        }
        public List<MJ_Master_Aprov_Anexos> lista()
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            return daoj_master_aprov_anexos.lista();
        }
        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int IdAprovAnexo)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            return daoj_master_aprov_anexos.listaPorIdAprovAnexo(IdAprovAnexo);
        }
        /// <summary>
        /// listaPorIdAprovAnexo(0, 10) binds to this two-int overload and passes 0 and 10 as
        /// filaInicio and filaFin, in that order. A single int binds to the overload above and is
        /// treated as an id instead.
        /// </summary>
        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int filaInicio, int filaFin)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            return daoj_master_aprov_anexos.listaPorIdAprovAnexo(filaInicio, filaFin);
        }
        /// <summary>
        /// A missing record yields whatever the DAO returns, because no default is supplied here.
        /// </summary>
        public MJ_Master_Aprov_Anexos obtenerPorIdAprovAnexo(int IdAprovAnexo)
        {
            DAOJ_Master_Aprov_Anexos daoj_master_aprov_anexos = new DAOJ_Master_Aprov_Anexos();
            return daoj_master_aprov_anexos.obtenerPorIdAprovAnexo(IdAprovAnexo);
        }




    }
}
