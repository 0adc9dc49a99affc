/*
 * Serializable record holding a title, content, a CarBrandInfo reference, a SydaniaUserInfo
 * reference, a click count and a DateTime. Each property wraps its field with no checks, so both
 * references start null, Cxztclick starts at 0 and Cxztdata starts at DateTime.MinValue.
 */
using System;
namespace Model
{
    /// <summary>
    /// Sq_chexingzhuti:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Sq_chexingzhuti
    {
        #region Model
        private int _id;
        private string _cxzttitle;
        private string _cxztcontent;
        private Model.CarBrandInfo _carBrand;
        private SydaniaUserInfo _cheyou;
        /// <summary>
        /// Nothing here increments this. Changing the count means reading it, adding to it and
        /// writing it back through the property.
        /// </summary>
        private int _cxztclick;
        private DateTime _cxztdata;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Cxzttitle
        {
            set { _cxzttitle = value; }
            get { return _cxzttitle; }
        }
        public string Cxztcontent
        {
            set { _cxztcontent = value; }
            get { return _cxztcontent; }
        }
        public CarBrandInfo CarBrand
        {
            set { _carBrand = value; }
            get { return _carBrand; }
        }
        public SydaniaUserInfo Cheyou
        {
            set { _cheyou = value; }
            get { return _cheyou; }
        }
        public int Cxztclick
        {
            set { _cxztclick = value; }
            get { return _cxztclick; }
        }
        public DateTime Cxztdata
        {
            set { _cxztdata = value; }
            get { return _cxztdata; }
        }
        #endregion Model

    }
}
