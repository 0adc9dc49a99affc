/*
 * Gives static create, read, update and delete calls for Sq_clubchengyuan rows. Each row pairs a
 * club id with a cheyou id. Every call is forwarded unchanged to one data-layer service, which is
 * built once from a factory when the class is first used. Rows can be removed or listed by either
 * id, so one call can cover a whole club or everything tied to one cheyou.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Sq_clubchengyuanManager
    /// </summary>	
    public class Sq_clubchengyuanManager
    {
		/// <summary>
		/// This must come before the service field. Static fields are initialized in the order they
		/// appear, and the next line reads this one.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is created once and shared by every caller. If it throws, each use of the class
		/// afterwards fails with TypeInitializationException.
		/// </summary>
		private static IDAL.ISq_clubchengyuanService sq_clubchengyuanService = factory.CreateSq_clubchengyuanService();

        /// <summary>
        ///  添加Sq_clubchengyuan方法
        /// </summary>
        /// <param name="sq_clubchengyuan">sq_clubchengyuan</param> 
        /// <returns>Sq_clubchengyuan</returns>    
        public static Model.Sq_clubchengyuan AddSq_clubchengyuan(Model.Sq_clubchengyuan sq_clubchengyuan)
        {
            // The model goes to the service without checks, and the result is returned as is.
            return sq_clubchengyuanService.AddSq_clubchengyuan(sq_clubchengyuan);
        }
        
        /// <summary>
        ///  添加Sq_clubchengyuan方法
        /// </summary>
        /// <param name="club">社区外键</param>
        /// <param name="cheyou">车友会员ID</param> 
        /// <returns>Sq_clubchengyuan</returns>    
        public static Model.Sq_clubchengyuan AddSq_clubchengyuan(int club, int cheyou)
        {
            // club and cheyou are both ints, so passing them in swapped order still compiles but
            // stores the wrong pair. Nothing here checks that either id exists.
            return sq_clubchengyuanService.AddSq_clubchengyuan(club, cheyou);
        }
        
        /// <summary>
        ///  修改Sq_clubchengyuan方法
        /// </summary>
        /// <param name="sq_clubchengyuan">sq_clubchengyuan</param>
        /// <returns>int</returns> 
        public static int UpdateSq_clubchengyuan(Model.Sq_clubchengyuan sq_clubchengyuan)
        {
            // The row to change is taken from the model, and the int result is not interpreted.
            return sq_clubchengyuanService.UpdateSq_clubchengyuan(sq_clubchengyuan);
        }
        
        /// <summary>
        ///  修改Sq_clubchengyuan方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="club">社区外键</param>
        /// <param name="cheyou">车友会员ID</param>
        /// <returns>int</returns> 
        public static int UpdateSq_clubchengyuan(int id, int club, int cheyou)
        {
            // id comes first and selects the row. club and cheyou follow in the same order as in
            // the add overload.
            return sq_clubchengyuanService.UpdateSq_clubchengyuan(id, club, cheyou);
        }

        /// <summary>
        ///  根据主键Id删除某Sq_clubchengyuan方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteSq_clubchengyuanById(int id)
        {
            // The id is passed on without any range check.
            return sq_clubchengyuanService.DeleteSq_clubchengyuanById(id);
        }
        
        /// <summary>
        ///  根据sq_club删除某Sq_clubchengyuan方法
        /// </summary>
        /// <param name="club">club</param>
        /// <returns>int</returns>  
        public static int DeleteSq_clubchengyuanBySq_club(int club)
        {
            // This is keyed by club id, so a single call can remove every row for that club.
            return sq_clubchengyuanService.DeleteSq_clubchengyuanBySq_club(club);
        }
        
        /// <summary>
        ///  根据cyhyUserInfo删除某Sq_clubchengyuan方法
        /// </summary>
        /// <param name="cheyou">cheyou</param>
        /// <returns>int</returns>  
        public static int DeleteSq_clubchengyuanBySydaniaUserInfo(int cheyou)
        {
            // This is keyed by cheyou id, so every row holding that id can go in one call.
            return sq_clubchengyuanService.DeleteSq_clubchengyuanBySydaniaUserInfo(cheyou);
        }
        

        /// <summary>
        ///  根据主键ID获取某Sq_clubchengyuan方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Sq_clubchengyuan</returns>
        public static Model.Sq_clubchengyuan GetSq_clubchengyuanById(int id)
        {
            // This returns one row. The service defines the result for a missing id.
            return sq_clubchengyuanService.GetSq_clubchengyuanById(id);
        }
        
        /// <summary>
        ///  根据sq_club获取某Sq_clubchengyuan方法
        /// </summary>
        /// <param name="club">club</param> 
        /// <returns>Sq_clubchengyuan</returns>
        public static IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySq_club(int club)
        {
            // This returns a list, because a club can appear in many rows.
            return sq_clubchengyuanService.GetSq_clubchengyuanBySq_club(club);
        }
        
        /// <summary>
        ///  根据cyhyUserInfo获取某Sq_clubchengyuan方法
        /// </summary>
        /// <param name="cheyou">cheyou</param> 
        /// <returns>Sq_clubchengyuan</returns>
        public static IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySydaniaUserInfo(int cheyou)
        {
            // This returns a list, because one cheyou id can appear in several rows.
            return sq_clubchengyuanService.GetSq_clubchengyuanBySydaniaUserInfo(cheyou);
        }
        
        
        /// <summary>
        ///  获取所有的Sq_clubchengyuan方法
        /// </summary>
        /// <returns>Sq_clubchengyuan</returns>   
        public static IList<Model.Sq_clubchengyuan> GetSq_clubchengyuans()
        {
            // All rows are loaded together, with no limit.
            return sq_clubchengyuanService.GetSq_clubchengyuans();
        }
		
        /// <summary>
        ///  获取某些Sq_clubchengyuan方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>Sq_clubchengyuan数组</returns>    
        public static IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanByPages(int pageIndex, int pageSize, out int count)
        {
            // The service must set the out parameter count, so the total always accompanies the
            // page.
            return sq_clubchengyuanService.GetSq_clubchengyuanByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些Sq_clubchengyuan方法
        /// </summary>
		/// <param name="sq_clubchengyuanFields">用于排序的Sq_clubchengyuan字段</param> 
        /// <returns>Sq_clubchengyuan数组</returns>    
        public static IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySorted(Model.Sq_clubchengyuanFields sq_clubchengyuanFields)
        {
            // Rows are ordered by the chosen field, in the service's default direction.
            return sq_clubchengyuanService.GetSq_clubchengyuanBySorted(sq_clubchengyuanFields);
        }
		
        /// <summary>
        ///  根据排序获取某些Sq_clubchengyuan方法
        /// </summary>
		/// <param name="sq_clubchengyuanFields">用于排序的Sq_clubchengyuan字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>Sq_clubchengyuan数组</returns>    
        public static IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySortedAndOrder(Model.Sq_clubchengyuanFields sq_clubchengyuanFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The direction is fixed by sortOrderEnum instead of the default.
            return sq_clubchengyuanService.GetSq_clubchengyuanBySortedAndOrder(sq_clubchengyuanFields, sortOrderEnum);
        }
    }
}
