/*
 * Serializable product entry owned by a CfjgUserInfo: image path, name and description text, each
 * a plain get/set property with no checks.
 */
using System;

namespace Model
{
    /// <summary>
    /// 创富加盟产品信息
    /// </summary>
    [Serializable]
   public class Cfjg_GoodsInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        /// <summary>
        /// Holds only a path or URL string, not image bytes, and nothing here checks that the path
        /// exists.
        /// </summary>
        private string _img;

         /// <summary>
	    /// 产品图片
	    /// </summary>
	    public string Img
	    {
		    get { return _img; }
		    set { _img = value; }
	    }

        private string _goodsName;

         /// <summary>
	    /// 产品名称
	    /// </summary>
	    public string GoodsName
	    {
		    get { return _goodsName; }
		    set { _goodsName = value; }
	    }

        private string _remark;

         /// <summary>
	    /// 产品简介
	    /// </summary>
	    public string Remark
	    {
		    get { return _remark; }
		    set { _remark = value; }
	    }

        /// <summary>
        /// Owner reference, null until set.
        /// </summary>
        private CfjgUserInfo _cfjg;

         /// <summary>
	    /// 创富加盟个人帐户
	    /// </summary>
	    public CfjgUserInfo Cfjg
	    {
		    get { return _cfjg; }
		    set { _cfjg = value; }
	    }
    }
}
