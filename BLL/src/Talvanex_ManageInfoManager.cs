/*
 * Forwards management notes to a factory-created service with no logic of its own. Notes are
 * grouped by a talvanex value, which has its own list lookup and bulk delete next to the id-based
 * ones. The factory field initializes before the service field. Both are set only once, when the
 * class is first touched.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   /// <summary>
	   /// Static facade over the Talvanex management note store. Each method forwards unchanged to one
	   /// shared service instance.
	   /// </summary>
	   public class Talvanex_ManageInfoManager
	{
	    /// <summary>
	    /// Static initializers run in written order, so this field must stay above the service
	    /// field that is built from it.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    /// <summary>
	    /// A single service object, shared by every caller for as long as the class is loaded.
	    /// </summary>
	    private static ITalvanex_ManageInfoService talvanex_ManageInfoService = factory.CreateTalvanex_ManageInfoService();
			
		    /// <summary>
		    /// The caller builds the model; this method passes it on without checking any of its
		    /// fields.
		    /// </summary>
		    public static Model.Talvanex_ManageInfo AddTalvanex_ManageInfo(Model.Talvanex_ManageInfo talvanex_ManageInfo)
        {
            return talvanex_ManageInfoService.AddTalvanex_ManageInfo(talvanex_ManageInfo);
        }
		    /// <summary>
		    /// Only content and talvanex are supplied. Other fields of the returned note, such as its
		    /// id, come from the store.
		    /// </summary>
		    public static Model.Talvanex_ManageInfo AddTalvanex_ManageInfo(string content,int talvanex)
        {
            return talvanex_ManageInfoService.AddTalvanex_ManageInfo(content,talvanex);
        }
        public static int UpdateTalvanex_ManageInfo(Model.Talvanex_ManageInfo talvanex_ManageInfo)
        {
            return talvanex_ManageInfoService.UpdateTalvanex_ManageInfo(talvanex_ManageInfo);
        }
		    /// <summary>
		    /// Arguments keep the add overload's order with id first. content is the only string,
		    /// so it cannot be swapped with the int values without a compile error.
		    /// </summary>
		    public static int UpdateTalvanex_ManageInfo(int id,string content,int talvanex)
        {
            return talvanex_ManageInfoService.UpdateTalvanex_ManageInfo(id,content,talvanex);
        }
        /// <summary>
        /// Deletes one note by id. The int result comes from the service as is.
        /// </summary>
        public static int DeleteTalvanex_ManageInfoById(int id)
        {
            return talvanex_ManageInfoService.DeleteTalvanex_ManageInfoById(id);
        }
        	    /// <summary>
        	    /// This bulk-deletes all notes for the given talvanex value in a single call.
        	    /// </summary>
        	    public static int DeleteTalvanex_ManageInfoByTalvanexUserInfo(int talvanex)
        {
            return talvanex_ManageInfoService.DeleteTalvanex_ManageInfoByTalvanexUserInfo(talvanex);
        }
	    /// <summary>
	    /// Any handling of an id that matches no note happens in the service.
	    /// </summary>
	    public static Model.Talvanex_ManageInfo GetTalvanex_ManageInfoById(int id)
        {
            return talvanex_ManageInfoService.GetTalvanex_ManageInfoById(id);
        }
        		    /// <summary>
        		    /// Takes the same talvanex key as DeleteTalvanex_ManageInfoByTalvanexUserInfo,
        		    /// so the two operate on the same set of notes.
        		    /// </summary>
        		    public static IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoByTalvanexUserInfo(int talvanex)
        {
            return talvanex_ManageInfoService.GetTalvanex_ManageInfoByTalvanexUserInfo(talvanex);
        }
	    public static IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfos()
        {
            return talvanex_ManageInfoService.GetTalvanex_ManageInfos();
        }
        /// <summary>
        /// count is set by the service through the out parameter; pageIndex and pageSize reach it
        /// as given.
        /// </summary>
        public static IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return talvanex_ManageInfoService.GetTalvanex_ManageInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoBySorted(Talvanex_ManageInfoFields talvanex_ManageInfoFields)
        {
            return talvanex_ManageInfoService.GetTalvanex_ManageInfoBySorted(talvanex_ManageInfoFields);
        }
        /// <summary>
        /// Pairs a sort field with an explicit direction. GetTalvanex_ManageInfoBySorted accepts
        /// only the field.
        /// </summary>
        public static IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoBySortedAndOrder(Talvanex_ManageInfoFields talvanex_ManageInfoFields,SortOrderEnum sortOrderEnum)
        {
            return talvanex_ManageInfoService.GetTalvanex_ManageInfoBySortedAndOrder(talvanex_ManageInfoFields,sortOrderEnum);
        }
	}
}
