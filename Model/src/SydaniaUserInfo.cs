/*
 * Holds one profile: location as three linked objects (ProvinceInfo, CityInfo, AreaInfo), a
 * Mo_AdminInfo link, several text fields, a bool Sex, an int Age and an int click count. Every
 * setter stores its value unchanged, so nothing keeps Province, City and Area consistent or bounds
 * Age. Sq_rizhi, Sq_tieba, Sydania_SellCarInfo and Cfb_CfjgAcountInfo hold references to this
 * class, so serializing any of them also serializes this whole profile and every object it links,
 * each of which must itself be serializable.
 */
using System;

namespace Model
{
    [Serializable]
    public class SydaniaUserInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 省
        /// </summary>
        private ProvinceInfo _province;

        /// <summary>
        /// Province, City and Area are independent references; setting City neither sets nor checks
        /// Province, so code filling a profile must assign all three itself.
        /// </summary>
        public ProvinceInfo Province
        {
            get { return _province; }
            set { _province = value; }
        }


        /// <summary>
        /// 市
        /// </summary>
        private CityInfo _city;

        public CityInfo City
        {
            get { return _city; }
            set { _city = value; }
        }
        /// <summary>
        /// 业务员
        /// </summary>
        private Mo_AdminInfo _mo_Admin;

        /// <summary>
        /// Mo_Admin stays null until assigned, so code reading its members must check for null
        /// first.
        /// </summary>
        public Mo_AdminInfo Mo_Admin
        {
            get { return _mo_Admin; }
            set { _mo_Admin = value; }
        }


        /// <summary>
        /// 县/区
        /// </summary>
        private AreaInfo _area;

        public AreaInfo Area
        {
            get { return _area; }
            set { _area = value; }
        }


        /// <summary>
        /// 姓名
        /// </summary>
        private string _xingming;

        public string Xingming
        {
            get { return _xingming; }
            set { _xingming = value; }
        }


        /// <summary>
        /// 性别
        /// </summary>
        private bool _sex;

        /// <summary>
        /// As a bool, Sex defaults to false and has only two states, with no separate unset value.
        /// </summary>
        public bool Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }


        /// <summary>
        /// 地址
        /// </summary>
        private string _dizhi;

        public string Dizhi
        {
            get { return _dizhi; }
            set { _dizhi = value; }
        }


        /// <summary>
        /// 联系方式
        /// </summary>
        private string _lxfs;

        public string Lxfs
        {
            get { return _lxfs; }
            set { _lxfs = value; }
        }


        /// <summary>
        /// 年龄
        /// </summary>
        private int _age;

        /// <summary>
        /// Age accepts any int, including zero and negative values.
        /// </summary>
        public int Age
        {
            get { return _age; }
            set { _age = value; }
        }


        /// <summary>
        /// 昵称
        /// </summary>
        private string _nickname;

        public string Nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }


        /// <summary>
        /// 形象头像
        /// </summary>
        private string _xingxianglogo;

        /// <summary>
        /// Xingxianglogo is kept as a plain string with no format or existence check.
        /// </summary>
        public string Xingxianglogo
        {
            get { return _xingxianglogo; }
            set { _xingxianglogo = value; }
        }


        /// <summary>
        /// 个人简介
        /// </summary>
        private string _bozhujiyu;

        public string Bozhujiyu
        {
            get { return _bozhujiyu; }
            set { _bozhujiyu = value; }
        }

        /// <summary>
        /// 点击次数
        /// </summary>
        private int _blogclick;

        /// <summary>
        /// Blogclick changes only by assignment, and a value past int.MaxValue wraps to a negative
        /// number in an unchecked context.
        /// </summary>
        public int Blogclick
        {
            get { return _blogclick; }
            set { _blogclick = value; }
        }
        
    }
}
