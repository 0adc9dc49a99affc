/*
 * Describes one car series by key and name and links it to a whole CarBrandInfo object rather than
 * a brand key, so serializing a series with a brand set also requires CarBrandInfo to be
 * serializable.
 */
using System;

namespace Model
{
    [Serializable]
    public class CarSeriesInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _seriesName;

        public string SeriesName
        {
            get { return _seriesName; }
            set { _seriesName = value; }
        }

        private CarBrandInfo _carBrand;

        public CarBrandInfo CarBrand
        {
            get { return _carBrand; }
            set { _carBrand = value; }
        }
    }
}
