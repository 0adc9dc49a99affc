using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_photoname
    /// </summary>	
	public interface ISq_photonameService
	{
	    #region  成员方法

        /// <summary>
        /// 增加一个Sq_photoname
        /// </summary>
        /// <param name="sq_photoname"></param>
        /// <returns></returns>
        Sq_photoname AddSq_photoname(Sq_photoname sq_photoname);

        /// <summary>
        /// 增加一个Sq_photoname
        /// </summary>
        /// <param name="photoname"></param>
        /// <param name="photoclass"></param>
        /// <param name="cheyou"></param>
        /// <returns> Sq_photoname</returns>
        Sq_photoname AddSq_photoname(string photoname, int photoclass, int cheyou);

        /// <summary>
        /// 更新一个Sq_photoname
        /// </summary>
        /// <param name="sq_photoname"></param>
        /// <returns></returns>
        int UpdateSq_photoname(Sq_photoname sq_photoname);

        /// <summary>
        /// 更新一个Sq_photoname
        /// </summary>
        /// <param name="id"></param>
        /// <param name="photoname"></param>
        /// <param name="photoclass"></param>
        /// <param name="cheyou"></param>
        /// <returns> int成功行数</returns>
        int UpdateSq_photoname(int id, string photoname, int photoclass, int cheyou);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns> int成功行数</returns>
        int DeleteSq_photonameById(int id);
         
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="photoclass"></param>
        /// <returns> int成功行数</returns>
        int DeleteSq_photonameBySq_photoclas(int photoclass);
         
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="cheyou"></param>
        /// <returns> int成功行数</returns>
        int DeleteSq_photonameBySydaniaUserInfo(int cheyou);
         
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns> Sq_photoname</returns>
        Sq_photoname GetSq_photonameById(int id);
         
        /// <summary>
        /// 得到一个对象实体集
        /// </summary>
        /// <param name="photoclass"></param>
        /// <returns> Sq_photoname</returns>
        IList<Sq_photoname> GetSq_photonameBySq_photoclas(int photoclass);
         
        /// <summary>
        /// 得到一个对象实体集
        /// </summary>
        /// <param name="cheyou"></param>
        /// <returns> Sq_photoname</returns>
        IList<Sq_photoname> GetSq_photonameBySydaniaUserInfo(int cheyou);
        
        /// <summary>
        /// 得到一个对象实体集
        /// </summary>
        /// <returns> Sq_photoname</returns>
        IList<Sq_photoname> GetSq_photonames();
         
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <returns> Sq_photoname</returns>
        IList<Sq_photoname> GetSq_photonameByPages(int pageIndex, int pageSize, out int count);

        /// <param name="sq_photonameFields"></param>
        /// <returns> Sq_photoname</returns>
        IList<Sq_photoname> GetSq_photonameBySorted(Sq_photonameFields sq_photonameFields);

        /// <param name="sq_photonameFields"></param>
        /// <param name="sortOrderEnum"></param>
        /// <returns> Sq_photoname</returns>
        IList<Sq_photoname> GetSq_photonameBySortedAndOrder(Sq_photonameFields sq_photonameFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}
