/*
 * Service over DAOJ_BanderaGestor that runs ValidaRegex checks on its arguments before most
 * database calls, while lista and maximoIdBandera go straight to the DAO. actualizar and agregar
 * first look the flag up by Idbandera, so an update needs an existing row and an insert needs no
 * row. They then check all fields and require a nonzero Idbandera and non-null Fecha and Nombre. A
 * failed lookup or guard makes the call return without writing.
 */
using System.Collections.Generic;
using DAO.StandardServices.ParaBaseDeDatos;

namespace SERVICES.ServicesJ
{
    public class SJ_BanderaGestor:ISJ_BanderaGestor
    {
        public void actualizar(MODELS.ModelosJ.MJ_BanderaGestor mj_banderagestor)
        {
            // Here the lookup comes before mj_BanderaGestorRegex, the reverse of the order in
            // SJ_Alarmas_Mto, and obtenerPorIdBandera checks Idbandera itself. Example: actualizar
            // with Idbandera 7 when no row 7 exists stops at this test, and nothing is written.
            if (mj_banderagestor != null && obtenerPorIdBandera(mj_banderagestor.Idbandera) != null)
            {
                mj_BanderaGestorRegex(mj_banderagestor);
                if (mj_banderagestor.Idbandera != 0 && mj_banderagestor.Fecha != null && mj_banderagestor.Nombre != null)
                {
                    new DAO.DAOJ.DAOJ_BanderaGestor().actualizar(mj_banderagestor);
                }
            }
            
        }

        public void agregar(MODELS.ModelosJ.MJ_BanderaGestor mj_banderagestor)
        {
            // With Idbandera 0 the lookup still runs; if no row 0 exists, the regex checks run and
            // the nonzero guard then drops the insert.
            if (mj_banderagestor != null && obtenerPorIdBandera(mj_banderagestor.Idbandera) == null)
            {
                mj_BanderaGestorRegex(mj_banderagestor);
                if (mj_banderagestor.Idbandera != 0 && mj_banderagestor.Fecha != null && mj_banderagestor.Nombre != null)
                {
                    new DAO.DAOJ.DAOJ_BanderaGestor().agregar(mj_banderagestor);
                }
            }
            
        }

        public void eliminarPorIdBandera(int idBandera)
        {
            idBanderaRegex(idBandera);
            new DAO.DAOJ.DAOJ_BanderaGestor().eliminarPorIdBandera(idBandera);
        }

        public List<MODELS.ModelosJ.MJ_BanderaGestor> lista()
        {
            return new DAO.DAOJ.DAOJ_BanderaGestor().lista();
        }

        public List<MODELS.ModelosJ.MJ_BanderaGestor> listaPorIdBandera(int IdBandera)
        {
            idBanderaRegex(IdBandera);
            return new DAO.DAOJ.DAOJ_BanderaGestor().listaPorIdBandera(IdBandera);
        }

        /// <summary>
        /// Shares its name with the single-id overload, but the two ints are row bounds, which
        /// dosEnterosPositivos checks with enterosPositivos.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_BanderaGestor> listaPorIdBandera(int filaInicio, int filaFin)
        {
            dosEnterosPositivos(filaInicio, filaFin);
            return new DAO.DAOJ.DAOJ_BanderaGestor().listaPorIdBandera(filaInicio, filaFin);
        }

        public List<MODELS.ModelosJ.MJ_BanderaGestor> listaPorNombre(string Nombre)
        {
            nombreRegex(Nombre);
            return new DAO.DAOJ.DAOJ_BanderaGestor().listaPorNombre(Nombre);
        }

        /// <summary>
        /// Public here, unlike the private maximoIdEvento in SJ_Alarmas_Mto, and passed to the DAO
        /// without any check.
        /// </summary>
        public int maximoIdBandera()
        {
            return new DAO.DAOJ.DAOJ_BanderaGestor().maximoIdBandera();
        }

        public MODELS.ModelosJ.MJ_BanderaGestor obtenerPorIdBandera(int id_Bandera)
        {
            idBanderaRegex(id_Bandera);
            return new DAO.DAOJ.DAOJ_BanderaGestor().obtenerPorIdBandera(id_Bandera);
        }

        private void mj_BanderaGestorRegex(MODELS.ModelosJ.MJ_BanderaGestor mj_banderagestor)
        {
            ValidaRegex validaRegex = new ValidaRegex();
            validaRegex.enteros(mj_banderagestor.Idbandera);
            validaRegex.fecha(mj_banderagestor.Fecha);
            validaRegex.generalSQLInjection(mj_banderagestor.Nombre);

            validaRegex.validacion();
        }
        private void idBanderaRegex(int idBandera)
        {
            ValidaRegex validaRegex = new ValidaRegex();
            validaRegex.enteros(idBandera);

            validaRegex.validacion();
        }
        private void dosEnterosPositivos(int entero1, int entero2)
        {
            ValidaRegex validaRegex = new ValidaRegex();
            validaRegex.enterosPositivos(entero1);
            validaRegex.enterosPositivos(entero2);

            validaRegex.validacion();
        }
        private void nombreRegex(string nombre)
        {
            ValidaRegex validaRegex = new ValidaRegex();
            validaRegex.generalSQLInjection(nombre);

            validaRegex.validacion();
        }
    }
}
