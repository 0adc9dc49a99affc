/*
 * Serializable lookup pair of an integer key and a type name, with plain properties; nothing here
 * keeps names unique or non-empty.
 */
using System;

namespace Model
{
    /// <summary>
    /// 留言类型
    /// </summary>
    [Serializable]
   public class Dorlarel_TypeInfo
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

        private string _typeName;

         /// <summary>
	    /// 类型名称
	    /// </summary>
	    public string TypeName
	    {
		    get { return _typeName; }
		    set { _typeName = value; }
	    }
    }
}
