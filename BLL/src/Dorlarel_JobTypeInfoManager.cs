/*
 * Static pass-through for Dorlarel_JobTypeInfo records, which carry only a typeName besides their
 * id. The class holds one IDorlarel_JobTypeInfoService, made by CommonFactory's factory when the
 * class is first used, and every method returns that service's result for the arguments it was
 * given. No validation, caching or conversion takes place in between.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
	public class Dorlarel_JobTypeInfoManager
	{
		#region 常规操作方法
		/// <summary>
		/// Declared first because the next initializer calls it; swapping the two lines would leave
		/// it null at that point and break the class on first use.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		private static IDorlarel_JobTypeInfoService dorlarel_JobTypeInfoService = factory.CreateDorlarel_JobTypeInfoService();
		public static Dorlarel_JobTypeInfo AddDorlarel_JobTypeInfo(Dorlarel_JobTypeInfo dorlarel_JobTypeInfo)
		{
			return dorlarel_JobTypeInfoService.AddDorlarel_JobTypeInfo(dorlarel_JobTypeInfo);
		}
		/// <summary>
		/// typeName is forwarded with no empty or duplicate check, so two types with the same name
		/// are accepted unless the service rejects them.
		/// </summary>
		public static Dorlarel_JobTypeInfo AddDorlarel_JobTypeInfo(string typeName)
		{
			return dorlarel_JobTypeInfoService.AddDorlarel_JobTypeInfo(typeName);
		}
		public static int UpdateDorlarel_JobTypeInfo(Dorlarel_JobTypeInfo dorlarel_JobTypeInfo)
		{
			return dorlarel_JobTypeInfoService.UpdateDorlarel_JobTypeInfo(dorlarel_JobTypeInfo);
		}
		public static int UpdateDorlarel_JobTypeInfo(int id, string typeName)
		{
			return dorlarel_JobTypeInfoService.UpdateDorlarel_JobTypeInfo(id, typeName);
		}
		public static int DeleteDorlarel_JobTypeInfoById(int id)
		{
			return dorlarel_JobTypeInfoService.DeleteDorlarel_JobTypeInfoById(id);
		}
		public static Dorlarel_JobTypeInfo GetDorlarel_JobTypeInfoById(int id)
		{
			return dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoById(id);
		}
		public static IList<Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfos()
		{
			return dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfos();
		}
		public static IList<Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoByPages(int pageIndex,int pageSize,out int count)
		{
			return dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoByPages(pageIndex,pageSize,out count);
		}
		public static IList<Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoBySorted(Dorlarel_JobTypeInfoFields dorlarel_JobTypeInfoFields)
		{
			return dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoBySorted(dorlarel_JobTypeInfoFields);
		}
		/// <summary>
		/// sortOrderEnum picks the direction; the Sorted overload above takes only the field and
		/// leaves direction to the service.
		/// </summary>
		public static IList<Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoBySortedAndOrder(Dorlarel_JobTypeInfoFields dorlarel_JobTypeInfoFields,SortOrderEnum sortOrderEnum)
		{
			return dorlarel_JobTypeInfoService.GetDorlarel_JobTypeInfoBySortedAndOrder(dorlarel_JobTypeInfoFields,sortOrderEnum);
		}
		#endregion

	}
}
