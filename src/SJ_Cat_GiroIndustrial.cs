/*
 * Checks MJ_Cat_GiroIndustrial records and ids with ValidaRegex before handing them to
 * DAOJ_Cat_GiroIndustrial, and passes the remaining calls straight through. Each public method
 * creates its own DAO, and each private check creates its own ValidaRegex, so nothing carries over
 * between calls. actualizar and agregar call obtenerPorId first to learn whether the Id already
 * exists, then run the record check, then write. When a condition fails they return without
 * writing and without reporting it. actualizarFechaFin, lista, listaFechaFinNoNula and
 * obtenerPorGiro run no check.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_GiroIndustrial
    {
       public void actualizar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            // An update needs a non-null record, an Id that obtenerPorId finds, and a non-null
            // Giro. The && tests run left to right, so a null record stops at the first test.
            // obtenerPorId, with its idRegex check and DAO read, runs before the Id != 0 test.
            if (mj_cat_giroindustrial != null && obtenerPorId(mj_cat_giroindustrial.Id) != null &&
            mj_cat_giroindustrial.Id != 0 && mj_cat_giroindustrial.Giro != null)
            {
                mj_cat_giroindustrialRegex(mj_cat_giroindustrial);        
                DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
                daoj_cat_giroindustrial.actualizar(mj_cat_giroindustrial);
            }
        }

        public void actualizarFechaFin(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            daoj_cat_giroindustrial.actualizarFechaFin(mj_cat_giroindustrial);
        }
        public void agregar(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            // Inserts only when obtenerPorId finds no record with this Id, which is the reverse of
            // actualizar. There is no Id != 0 test here.
            if (mj_cat_giroindustrial != null && obtenerPorId(mj_cat_giroindustrial.Id) == null &&
            mj_cat_giroindustrial.Giro != null)
            {
                mj_cat_giroindustrialRegex(mj_cat_giroindustrial);           
                DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
                daoj_cat_giroindustrial.agregar(mj_cat_giroindustrial);
            }
        }
        public void eliminarPorId(int Id)
        {
            idRegex(Id);
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            daoj_cat_giroindustrial.eliminarPorId(Id);
        }

        public List<MJ_Cat_GiroIndustrial> lista()
        {
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            return daoj_cat_giroindustrial.lista();
        }
        public List<MJ_Cat_GiroIndustrial> listaFechaFinNoNula()
        {
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            return daoj_cat_giroindustrial.listaFechaFinNoNula();
        }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int Id)
        {
            idRegex(Id);
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            return daoj_cat_giroindustrial.listaPorId(Id);
        }

        /// <summary>
        /// Shares its name with listaPorId(int). Passing two ints selects this overload, which
        /// checks both values with enterosPositivos instead of idRegex.
        /// </summary>
        public List<MJ_Cat_GiroIndustrial> listaPorId(int filaInicio, int filaFin)
        {
            enterosPositivos(filaInicio, filaFin);
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            return daoj_cat_giroindustrial.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_GiroIndustrial obtenerPorId(int Id)
        {
            idRegex(Id);
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            return daoj_cat_giroindustrial.obtenerPorId(Id);
        }

        public MJ_Cat_GiroIndustrial obtenerPorGiro(string giro)
        {
            DAOJ_Cat_GiroIndustrial daoj_cat_giroindustrial = new DAOJ_Cat_GiroIndustrial();
            return daoj_cat_giroindustrial.obtenerPorGiro(giro);
        }

        /// <summary>
        /// Runs the enteros check on Id and generalSQLInjection on Giro, then calls validacion once
        /// after both.
        /// </summary>
        private void mj_cat_giroindustrialRegex(MJ_Cat_GiroIndustrial mj_cat_giroindustrial)
        {
            ValidaRegex vR = new ValidaRegex();
            vR.enteros(mj_cat_giroindustrial.Id);
            vR.generalSQLInjection(mj_cat_giroindustrial.Giro);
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
