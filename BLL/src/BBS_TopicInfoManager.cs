/*
 * Gives static access to topic records by passing each call, with its arguments unchanged, to one
 * IBBS_TopicInfoService that the CommonFactory factory builds once. No method here checks its
 * input or changes its output. Nulls, unknown ids and empty results therefore behave exactly as
 * the service makes them behave. The two static fields are the class's only state, and all callers
 * share them.
 */
using System;
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class BBS_TopicInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Built from factory during type initialization. Static initializers run in textual order,
        /// so factory must stay declared above this field, or CreateBBS_TopicInfoService would be
        /// called on null. If either initializer throws, the type cannot be used, and every later
        /// call raises TypeInitializationException.
        /// </summary>
        private static IBBS_TopicInfoService bBS_TopicInfoService = factory.CreateBBS_TopicInfoService();
        
        public static BBS_TopicInfo AddBBS_TopicInfo(BBS_TopicInfo bBS_TopicInfo)
        {
            return bBS_TopicInfoService.AddBBS_TopicInfo(bBS_TopicInfo);
        }

        /// <summary>
        /// Arguments are forwarded in the same positions. type, moAdmin, clickCount and replyCount
        /// are all ints, and title and content are both strings, so swapping two of them still
        /// compiles but stores the wrong values.
        /// </summary>
        public static BBS_TopicInfo AddBBS_TopicInfo(int  type,string  title,string  content,int  moAdmin,int  clickCount,DateTime  applyTime,int  replyCount)
        {
            return bBS_TopicInfoService.AddBBS_TopicInfo(type,title,content,moAdmin,clickCount,applyTime,replyCount);
        }
        
        public static int UpdateBBS_TopicInfo(BBS_TopicInfo bBS_TopicInfo)
        {
            return bBS_TopicInfoService.UpdateBBS_TopicInfo(bBS_TopicInfo);	
        }

        /// <summary>
        /// id leads the same argument list as the Add overload, and the same swap risk applies. The
        /// int returned is whatever the service reports.
        /// </summary>
        public static int UpdateBBS_TopicInfo(int  id,int  type, string  title, string  content, int  moAdmin, int  clickCount, DateTime  applyTime, int  replyCount)
        {
            return bBS_TopicInfoService.UpdateBBS_TopicInfo(id,type,title,content,moAdmin,clickCount,applyTime,replyCount);
        }
        
        public static int DeleteBBS_TopicInfoById(int id )
        {
            return bBS_TopicInfoService.DeleteBBS_TopicInfoById(id);
        }

        public static int DeleteBBS_TopicInfoByBBS_TypeInfo(int  type )
        {
            return bBS_TopicInfoService.DeleteBBS_TopicInfoByBBS_TypeInfo(type);
        }
        
        public static int DeleteBBS_TopicInfoByMo_AdminInfo(int  moAdmin )
        {
            return bBS_TopicInfoService.DeleteBBS_TopicInfoByMo_AdminInfo(moAdmin);
        }
        

        public static BBS_TopicInfo GetBBS_TopicInfoById(int id )
        {
            return bBS_TopicInfoService.GetBBS_TopicInfoById(id);
        }

        public static IList<BBS_TopicInfo> GetBBS_TopicInfoByBBS_TypeInfo(int  type )
        {
            return bBS_TopicInfoService.GetBBS_TopicInfoByBBS_TypeInfo(type);
        }
        
        public static IList<BBS_TopicInfo> GetBBS_TopicInfoByMo_AdminInfo(int  moAdmin )
        {
            return bBS_TopicInfoService.GetBBS_TopicInfoByMo_AdminInfo(moAdmin);
        }
        

        public static IList<BBS_TopicInfo> GetBBS_TopicInfos()
        {
             return bBS_TopicInfoService.GetBBS_TopicInfos();
        }
        
        /// <summary>
        /// count is an out parameter that only the service call assigns. This method does not check
        /// pageIndex or pageSize, so whether pages start at zero or one is up to the service.
        /// </summary>
        public static IList<BBS_TopicInfo> GetBBS_TopicInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return bBS_TopicInfoService.GetBBS_TopicInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<BBS_TopicInfo> GetBBS_TopicInfoBySorted(BBS_TopicInfoFields bBS_TopicInfoFields)
        {
            return bBS_TopicInfoService.GetBBS_TopicInfoBySorted(bBS_TopicInfoFields);
        }

        /// <summary>
        /// The field and the direction both go straight through. The Sorted overload above takes no
        /// SortOrderEnum and leaves the direction to the service.
        /// </summary>
        public static IList<BBS_TopicInfo> GetBBS_TopicInfoBySortedAndOrder(BBS_TopicInfoFields bBS_TopicInfoFields, SortOrderEnum sortOrderEnum)
        {
            return bBS_TopicInfoService.GetBBS_TopicInfoBySortedAndOrder(bBS_TopicInfoFields, sortOrderEnum);
        }
        

     

    }
}
