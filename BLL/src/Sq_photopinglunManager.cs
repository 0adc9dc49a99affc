/*
 * Exposes Sq_photopinglun operations as static methods that all forward to one service instance.
 * The type initializer creates that instance from a factory before the first call. Records carry
 * two int keys, photo and cheyou. Deletes and lookups exist for each key as well as for id,
 * alongside paged and sorted listings. Each method returns whatever the service returns.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class Sq_photopinglunManager
    {
        /// <summary>
        /// Must stay declared first. The next field's initializer reads it, and static initializers
        /// run in textual order.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One instance for all callers. If its creation fails, every later use of this class
        /// throws TypeInitializationException.
        /// </summary>
        private static ISq_photopinglunService sq_photopinglunService = factory.CreateSq_photopinglunService();

        public static Sq_photopinglun AddSq_photopinglun(Sq_photopinglun sq_photopinglun)
        {
            return sq_photopinglunService.AddSq_photopinglun(sq_photopinglun);
        }
        
        /// <summary>
        /// The four values are forwarded in this order: pinglun, photo, cheyou, photopinglundata.
        /// pinglun is not checked for null or empty here.
        /// </summary>
        public static Sq_photopinglun AddSq_photopinglun(string pinglun,int photo,int cheyou,DateTime photopinglundata)
        {
            return sq_photopinglunService.AddSq_photopinglun(pinglun,photo,cheyou,photopinglundata);
        }
        
        public static int UpdateSq_photopinglun(Sq_photopinglun sq_photopinglun)
        {
            return sq_photopinglunService.UpdateSq_photopinglun(sq_photopinglun);
        }

        public static int UpdateSq_photopinglun(int id,string pinglun,int photo,int cheyou,DateTime photopinglundata)
        {
            return sq_photopinglunService.UpdateSq_photopinglun(id,pinglun,photo,cheyou,photopinglundata);
        }

        public static int DeleteSq_photopinglunById(int id)
        {
            return sq_photopinglunService.DeleteSq_photopinglunById(id);
        }

        /// <summary>
        /// Deletes by the photo key. The value is forwarded without validation, and the service's
        /// int result is returned unchanged.
        /// </summary>
        public static int DeleteSq_photopinglunBySq_photo(int photo)
        {
            return sq_photopinglunService.DeleteSq_photopinglunBySq_photo(photo);
        }
        
        /// <summary>
        /// Deletes by the cheyou key and forwards it unchanged to the service.
        /// </summary>
        public static int DeleteSq_photopinglunBySydaniaUserInfo(int cheyou)
        {
            return sq_photopinglunService.DeleteSq_photopinglunBySydaniaUserInfo(cheyou);
        }
        
        public static Sq_photopinglun GetSq_photopinglunById(int id)
        {
            return sq_photopinglunService.GetSq_photopinglunById(id);
        }

        public static IList<Sq_photopinglun> GetSq_photopinglunBySq_photo(int photo)
        {
            return sq_photopinglunService.GetSq_photopinglunBySq_photo(photo);
        }

        public static IList<Sq_photopinglun> GetSq_photopinglunBySydaniaUserInfo(int cheyou)
        {
            return sq_photopinglunService.GetSq_photopinglunBySydaniaUserInfo(cheyou);
        }

        public static IList<Sq_photopinglun> GetSq_photopingluns()
        {
            return sq_photopinglunService.GetSq_photopingluns();
        }

        public static IList<Sq_photopinglun> GetSq_photopinglunByPages(int pageIndex, int pageSize,out int count)
        {
            // count comes only from the service, through the forwarded out parameter. pageIndex
            // and pageSize are not range-checked.
            return sq_photopinglunService.GetSq_photopinglunByPages(pageIndex, pageSize,out count);
        }

        public static IList<Sq_photopinglun> GetSq_photopinglunBySorted(Model.Sq_photopinglunFields sq_photopinglunFields)
        {
            return sq_photopinglunService.GetSq_photopinglunBySorted(sq_photopinglunFields);
        }
        
        public static IList<Sq_photopinglun> GetSq_photopinglunBySortedAndOrder(Model.Sq_photopinglunFields sq_photopinglunFields,Model.SortOrderEnum sortOrderEnum)
        {
            return sq_photopinglunService.GetSq_photopinglunBySortedAndOrder(sq_photopinglunFields, sortOrderEnum);
        }
    }
}
