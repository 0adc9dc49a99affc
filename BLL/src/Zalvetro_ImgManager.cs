using System.Collections.Generic; 
using IDAL;
using Factory;
using Model;
using BLL;

namespace BLL
{
	/// <summary>
	/// service层的管理器类,用于执行具体的数据库操作 
	/// </summary>
	public class Zalvetro_ImgManager
	{	
		//用工厂类创建数据访问层中Cscc_Img的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Must stay below the factory field, because static initializers run top to bottom. A
		/// failure in either create call makes the type initializer fail, so every later use of
		/// this class throws.
		/// </summary>
		private static IZalvetro_ImgService zalvetro_ImgService = factory.CreateZalvetro_ImgService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="zalvetro_Img"></param>
		/// <returns></returns>
		public static Zalvetro_Img AddZalvetro_Img(Zalvetro_Img zalvetro_Img)
		{		
			// A null image object is passed through unchecked.
			return zalvetro_ImgService.AddZalvetro_Img(zalvetro_Img);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="zalvetro"></param>
		/// <param name="imgUrl"></param>
		/// <param name="intro"></param>
		/// <returns></returns>
		public static Zalvetro_Img AddZalvetro_Img(int zalvetro, string imgUrl, string intro)
		{		
			// The URL and intro strings go to the data layer as given; nothing here checks whether
			// the URL is empty or well formed.
			return zalvetro_ImgService.AddZalvetro_Img(zalvetro,imgUrl,intro);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="zalvetro_Img"></param>
		/// <returns></returns>
		public static int UpdateZalvetro_Img(Zalvetro_Img zalvetro_Img)
		{		
			return zalvetro_ImgService.UpdateZalvetro_Img(zalvetro_Img);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="zalvetro"></param>
		/// <param name="imgUrl"></param>
		/// <param name="intro"></param>
		/// <returns></returns>
		public static int UpdateZalvetro_Img(int id, int zalvetro, string imgUrl, string intro)
		{		
			// The id picks the row; the other three values replace its fields as the data layer
			// decides.
			return zalvetro_ImgService.UpdateZalvetro_Img(id,zalvetro,imgUrl,intro);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteZalvetro_ImgById(int id)
		{		
			return zalvetro_ImgService.DeleteZalvetro_ImgById(id);	
		}
		
		/// <summary>
		///根据CsccUserInfoProperty删除
		/// </summary>
		/// <param name="zalvetro"></param>
		/// <returns></returns>
		public static int DeleteZalvetro_ImgByZalvetroUserInfo(int zalvetro)
		{		
			// Deletes by the zalvetro key, so one call can remove many rows.
			return zalvetro_ImgService.DeleteZalvetro_ImgByZalvetroUserInfo(zalvetro);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Zalvetro_Img GetZalvetro_ImgById(int id)
		{		
			return zalvetro_ImgService.GetZalvetro_ImgById(id);	
		}
		
		/// <summary>
		///根据CsccUserInfoProperty获取数据
		/// </summary>
		/// <param name="zalvetro"></param>
		/// <returns></returns>
		public static IList<Zalvetro_Img> GetZalvetro_ImgByZalvetroUserInfo(int zalvetro)
		{		
			return zalvetro_ImgService.GetZalvetro_ImgByZalvetroUserInfo(zalvetro);	
		}
		
		/// <summary>
		///获取全部Cscc_Img
		/// </summary>
		/// <returns></returns>
		public static IList<Zalvetro_Img> GetZalvetro_Imgs()
		{		
			return zalvetro_ImgService.GetZalvetro_Imgs();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Zalvetro_Img> GetZalvetro_ImgByPages(int pageIndex,int pageSize,out int count)
		{
			// Count is set by the data layer through the out parameter; pageIndex and pageSize are
			// not range-checked.
			return  zalvetro_ImgService.GetZalvetro_ImgByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Zalvetro_Img> GetZalvetro_ImgBySorted(Zalvetro_ImgFields zalvetro_ImgFields)
		{
			return  zalvetro_ImgService.GetZalvetro_ImgBySorted(zalvetro_ImgFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Zalvetro_Img> GetZalvetro_ImgBySortedAndOrder(Zalvetro_ImgFields zalvetro_ImgFields,SortOrderEnum sortOrderEnum)
		{
			// The sort field and direction are forwarded unchanged.
			return  zalvetro_ImgService.GetZalvetro_ImgBySortedAndOrder(zalvetro_ImgFields, sortOrderEnum);
		}
	}
}
