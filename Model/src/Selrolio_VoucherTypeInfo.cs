/*
 * Serializable category pair of an integer key and a name; the class is declared as
 * Selrolio_voucherTypeInfo, so code must use that exact casing.
 */
using System;

namespace Model
{
    /// <summary>
    /// 贴子类别
    /// </summary>
    [Serializable]
   public class Selrolio_voucherTypeInfo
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

        private string _voucherName;

         /// <summary>
	    /// 类别名称
	    /// </summary>
	    public string VoucherName
	    {
		    get { return _voucherName; }
		    set { _voucherName = value; }
	    }
    }
}
