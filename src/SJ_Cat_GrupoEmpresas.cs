/*
 * Checks MJ_Cat_GrupoEmpresa records and ids with ValidaRegex before passing them to
 * DAOJ_Cat_GrupoEmpresas, and forwards the other calls unchanged. Every public method creates a
 * new DAO, and every private check creates a new ValidaRegex, so the class keeps no state.
 * actualizar and agregar look the Id up through obtenerPorId, run the record check, and only then
 * write. If a condition is not met they return silently. actualizarFechaFin, lista,
 * listaFechaFinNoNula and obtenerPorEmpresas run no check.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_GrupoEmpresas
    {
        public void actualizar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            // The tests are evaluated left to right: a null record stops at the first.
            // obtenerPorId, with its idRegex check and DAO read, runs before Id != 0 is tested. A
            // null Grupo skips the update.
            if (mj_cat_grupoempresa != null && obtenerPorId(mj_cat_grupoempresa.Id) != null &&
            mj_cat_grupoempresa.Id != 0 && mj_cat_grupoempresa.Grupo != null)
            {
                mj_cat_grupoempresaRegex(mj_cat_grupoempresa);         
                DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
                daoj_cat_grupoempresa.actualizar(mj_cat_grupoempresa);
            }
        }

        public void actualizarFechaFin(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            daoj_cat_grupoempresa.actualizarFechaFin(mj_cat_grupoempresa);
        }

        public void agregar(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            // Inserts only when no record with this Id is found. Unlike actualizar, an Id of 0 is
            // not excluded by this condition.
            if (mj_cat_grupoempresa != null && obtenerPorId(mj_cat_grupoempresa.Id) == null &&
            mj_cat_grupoempresa.Grupo != null)
            {
                mj_cat_grupoempresaRegex(mj_cat_grupoempresa);      
                DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
                daoj_cat_grupoempresa.agregar(mj_cat_grupoempresa);
            }
        }
        public void eliminarPorId(int Id)
        {
            idRegex(Id);
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            daoj_cat_grupoempresa.eliminarPorId(Id);
        }

        public List<MJ_Cat_GrupoEmpresa> lista()
        {
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            return daoj_cat_grupoempresa.lista();
        }

        public List<MJ_Cat_GrupoEmpresa> listaFechaFinNoNula()
        {
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            return daoj_cat_grupoempresa.listaFechaFinNoNula();
        }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int Id)
        {
            idRegex(Id);
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            return daoj_cat_grupoempresa.listaPorId(Id);
        }


        /// <summary>
        /// The two-int call picks this overload over listaPorId(int Id). Both values go through
        /// enterosPositivos rather than idRegex.
        /// </summary>
        public List<MJ_Cat_GrupoEmpresa> listaPorId(int filaInicio, int filaFin)
        {
            enterosPositivos(filaInicio, filaFin);
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            return daoj_cat_grupoempresa.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_GrupoEmpresa obtenerPorId(int Id)
        {
            idRegex(Id);
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            return daoj_cat_grupoempresa.obtenerPorId(Id);
        }

        public MJ_Cat_GrupoEmpresa obtenerPorEmpresas(string grupo)
        {
            DAOJ_Cat_GrupoEmpresas daoj_cat_grupoempresa = new DAOJ_Cat_GrupoEmpresas();
            return daoj_cat_grupoempresa.obtenerPorEmpresas(grupo);
        }

        /// <summary>
        /// Runs enteros on Id and generalSQLInjection on Grupo, then calls validacion once both
        /// checks have been made.
        /// </summary>
        private void mj_cat_grupoempresaRegex(MJ_Cat_GrupoEmpresa mj_cat_grupoempresa)
        {
            ValidaRegex vR = new ValidaRegex();
            vR.enteros(mj_cat_grupoempresa.Id);
            vR.generalSQLInjection(mj_cat_grupoempresa.Grupo);
            vR.validacion();
        }

        private void idRegex(int id)
        {
            ValidaRegex vR = new ValidaRegex();
            vR.enteros(id);
			vR.validacion();
        }

        private void enterosPositivos(int entero1, int entero2)
        {
            ValidaRegex vR = new ValidaRegex();
			vR.enterosPositivos(entero1);
			vR.enterosPositivos(entero2);
			vR.validacion();
        }
    }
}
