/*
 * Routes static calls for used-car images to a single data-layer service created through the
 * common factory the first time the class is used. Images belong to a usedCarBranch key and carry
 * an image URL and an intro text. They can be added or updated from a model or from those fields,
 * removed or fetched by id or by branch, and listed whole, by page or sorted. Every result comes
 * back from the service unchanged.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class UsedCar_ImgManager
   {
         /// <summary>
         /// Declared before the service field on purpose: static initializers run in source order,
         /// so the factory exists by the time CreateUsedCar_ImgService is called.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         private static IUsedCar_ImgService usedCar_ImgService = factory.CreateUsedCar_ImgService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="usedCar_Img">usedCar_Img</param>
        public static Model.UsedCar_Img AddUsedCar_Img(Model.UsedCar_Img usedCar_Img)
        {
            return usedCar_ImgService.AddUsedCar_Img(usedCar_Img);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="usedCarBranch">usedCarBranch</param>
        ///<param name="imgUrl">imgUrl</param>
        ///<param name="intro">intro</param>
        public static Model.UsedCar_Img AddUsedCar_Img(int usedCarBranch, string imgUrl, string intro)
        {
            // The arguments go through in declaration order. imgUrl and intro are both strings, so
            // a caller who swaps them still compiles but stores the URL as the intro and the intro
            // as the URL.
            return usedCar_ImgService.AddUsedCar_Img(usedCarBranch,imgUrl,intro);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="usedCar_Img">usedCar_Img</param>
        ///<returns>影响行数</returns>
        public static int UpdateUsedCar_Img(Model.UsedCar_Img usedCar_Img)
        {
            return usedCar_ImgService.UpdateUsedCar_Img(usedCar_Img);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="usedCarBranch">usedCarBranch</param>
        ///<param name="imgUrl">imgUrl</param>
        ///<param name="intro">intro</param>
        ///<returns>影响行数</returns>
        public static int UpdateUsedCar_Img(int id, int usedCarBranch, string imgUrl, string intro)
        {
            // id picks the image to change. The remaining three values follow the add overload's
            // order, and the row count is returned without a check.
            return usedCar_ImgService.UpdateUsedCar_Img(id,usedCarBranch,imgUrl,intro);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteUsedCar_ImgById(int id)
        {
            return usedCar_ImgService.DeleteUsedCar_ImgById(id);
        }

        ///<summary>
        ///
        ///根据UsedCarBranchInfo删除
        ///</summary
        ///<param name="usedCarBranch">usedCarBranch</param>
        ///<returns>影响行数</returns>
        public static int DeleteUsedCar_ImgByUsedCarBranchInfo(int usedCarBranch)
        {
            // Removes every image tied to the given branch key, so the returned count can be
            // larger than one. A delete by id, by contrast, targets a single image.
            return usedCar_ImgService.DeleteUsedCar_ImgByUsedCarBranchInfo(usedCarBranch);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.UsedCar_Img GetUsedCar_ImgById(int id)
        {
            return usedCar_ImgService.GetUsedCar_ImgById(id);
        }

        ///<summary>
        ///
        ///根据UsedCarBranchInfo获取
        ///</summary
        ///<param name="usedCarBranch">usedCarBranch</param>
        public static IList<Model.UsedCar_Img> GetUsedCar_ImgByUsedCarBranchInfo(int usedCarBranch)
        {
            // Returns all images for one branch as a list; a branch with no images gives whatever
            // empty result the service produces.
            return usedCar_ImgService.GetUsedCar_ImgByUsedCarBranchInfo(usedCarBranch);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.UsedCar_Img> GetUsedCar_Imgs()
        {
            return usedCar_ImgService.GetUsedCar_Imgs();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.UsedCar_Img> GetUsedCar_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            // The service fills the out count before returning, so the caller gets the full image
            // total along with the current page.
            return usedCar_ImgService.GetUsedCar_ImgByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="UsedCar_ImgFields">UsedCar_ImgFields</param>
        public static IList<Model.UsedCar_Img> GetUsedCar_ImgBySorted(UsedCar_ImgFields usedCar_ImgFields)
        {
            // Only the field is chosen here and the direction is left to the service; the overload
            // below takes a SortOrderEnum as well.
            return usedCar_ImgService.GetUsedCar_ImgBySorted(usedCar_ImgFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="UsedCar_ImgFields">UsedCar_ImgFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.UsedCar_Img> GetUsedCar_ImgBySortedAndOrder(UsedCar_ImgFields usedCar_ImgFields, SortOrderEnum sortOrderEnum)
        {
            return usedCar_ImgService.GetUsedCar_ImgBySortedAndOrder(usedCar_ImgFields, sortOrderEnum);
        }

    }
}
