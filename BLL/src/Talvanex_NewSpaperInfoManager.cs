/*
 * Gives the rest of the program add, update, delete and query access to Talvanex_NewSpaperInfo
 * records by delegating every call, with its arguments unchanged, to one
 * ITalvanex_NewSpaperInfoService. The factory and the service are both fixed in static fields when
 * the class is first used, so all callers share them. Apart from by id, records can be deleted or
 * listed by province or by city.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    public class Talvanex_NewSpaperInfoManager
    {
        /// <summary>
        /// Must be declared above talvanex_NewSpaperInfoService, because that initializer reads
        /// this field and static initializers run in written order; otherwise it would see null.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Every method reads this field and none writes it, so the service obtained at type
        /// initialization stays in use for the whole process.
        /// </summary>
        private static ITalvanex_NewSpaperInfoService talvanex_NewSpaperInfoService = factory.CreateTalvanex_NewSpaperInfoService();

        #region Talvanex_NewSpaperInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Talvanex_NewSpaperInfo AddTalvanex_NewSpaperInfo(Model.Talvanex_NewSpaperInfo talvanex_NewSpaperInfo)
        {
            return talvanex_NewSpaperInfoService.AddTalvanex_NewSpaperInfo(talvanex_NewSpaperInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Talvanex_NewSpaperInfo AddTalvanex_NewSpaperInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
            // branchName, linkMen, linkTel, product and remark are all strings, and province and
            // city are both ints. A reordering on either side of this positional call would
            // therefore compile yet store values in the wrong fields.
            return talvanex_NewSpaperInfoService.AddTalvanex_NewSpaperInfo(branchName, province, city, linkMen, linkTel, product, remark);
		}

        #endregion

        #region Talvanex_NewSpaperInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateTalvanex_NewSpaperInfo(Model.Talvanex_NewSpaperInfo talvanex_NewSpaperInfo)
        {
            return talvanex_NewSpaperInfoService.UpdateTalvanex_NewSpaperInfo(talvanex_NewSpaperInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateTalvanex_NewSpaperInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // Mirrors the add overload with id first, so both overloads must stay aligned with the
            // service signatures.
            return talvanex_NewSpaperInfoService.UpdateTalvanex_NewSpaperInfo(id, branchName, province, city, linkMen, linkTel, product, remark);
        }

        #endregion

		#region Talvanex_NewSpaperInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanex_NewSpaperInfoById(int id)
		{
            return talvanex_NewSpaperInfoService.DeleteTalvanex_NewSpaperInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanex_NewSpaperInfoByProvinceInfo(int province)
		{
            // Deletion by province, like deletion by city below, takes one int filter that reaches
            // the service without validation, so zero or negative values are passed on as they
            // are.
            return talvanex_NewSpaperInfoService.DeleteTalvanex_NewSpaperInfoByProvinceInfo(province);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanex_NewSpaperInfoByCityInfo(int city)
		{
            return talvanex_NewSpaperInfoService.DeleteTalvanex_NewSpaperInfoByCityInfo(city);
		}
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Talvanex_NewSpaperInfo GetTalvanex_NewSpaperInfoById(int id)
		{
            // A lookup with no matching id returns whatever the service returns, because the
            // manager adds no null handling.
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByProvinceInfo(int province)
        {
            // The list is returned as the same object the service built, so a caller's changes to
            // it apply to that object.
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByCityInfo(int city)
        {
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfoByCityInfo(city);
        }
        #endregion
        
        #region Talvanex_NewSpaperInfo 得到总数或列表
        
        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfos()
		{
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // pageIndex and pageSize are not checked here, and count is exactly the value the
            // service writes to its out parameter.
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoBySorted(Model.Talvanex_NewSpaperInfoFields talvanex_NewSpaperInfoFields)
        {
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfoBySorted(talvanex_NewSpaperInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Talvanex_NewSpaperInfo> GetTalvanex_NewSpaperInfoBySortedAndOrder(Model.Talvanex_NewSpaperInfoFields talvanex_NewSpaperInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Both the field selector and the sort direction are forwarded as given, and the
            // result list comes back unchanged.
            return talvanex_NewSpaperInfoService.GetTalvanex_NewSpaperInfoBySortedAndOrder(talvanex_NewSpaperInfoFields, sortOrderEnum);
        }
        #endregion
    }
}
