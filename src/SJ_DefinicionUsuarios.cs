/*
 * Serves MJ_DefinicionUsuarios records through a DAOJ_DefinicionUsuarios created inside each
 * method. Ids use the IDUsuario key, and the username lookup passes its string as received. The
 * class keeps no fields and does no checking, so every result or exception is the DAO's.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_DefinicionUsuarios
    {
        public void actualizar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            dao.actualizar(mj_definicionusuarios);
        }

        public void agregar(MJ_DefinicionUsuarios mj_definicionusuarios)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            dao.agregar(mj_definicionusuarios);
        }

        /// <summary>
        /// Deletes by IDUsuario without checking for existence here. The DAO decides what happens
        /// when no record matches.
        /// </summary>
        public void eliminarPorIDUsuario(int IDUsuario)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            dao.eliminarPorIDUsuario(IDUsuario);
        }

        public List<MJ_DefinicionUsuarios> lista()
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            return dao.lista();
        }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int IDUsuario)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            return dao.listaPorIDUsuario(IDUsuario);
        }

        /// <summary>
        /// Despite the name, this overload takes filaInicio and filaFin. C# chooses it over the
        /// single-int form only when two ints are passed, and they are forwarded in that order.
        /// </summary>
        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int filaInicio, int filaFin)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            return dao.listaPorIDUsuario(filaInicio, filaFin);
        }

        public MJ_DefinicionUsuarios obtenerPorIDUsuario(int IDUsuario)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            return dao.obtenerPorIDUsuario(IDUsuario);
        }

        /// <summary>
        /// UserName is forwarded as given, including its case and any spaces. The single model the
        /// DAO returns comes back unchanged.
        /// </summary>
        public MJ_DefinicionUsuarios obtenerPorNombreUsuario(string UserName)
        {
            DAOJ_DefinicionUsuarios dao = new DAOJ_DefinicionUsuarios();
            return dao.obtenerPorNombreUsuario(UserName);
        }
    }
}
