/*
 * Stores one answer attached to a Blog_Article_ReviewInfo: two text fields, Answer and Content, an
 * ApplyTime and an Id, all as field-backed properties with no checks.
 */
using System;

namespace Model
{
    /// <summary>
    /// Review_AnswerInfo:实体类
    /// </summary>
    [Serializable]
    public class Review_AnswerInfo
    {
        private int _id;
		private Blog_Article_ReviewInfo _review;
        private string _answer;
        private string _content;
        /// <summary>
        /// Starts at DateTime.MinValue, so a record whose ApplyTime was never set still carries a
        /// value.
        /// </summary>
        private DateTime _applyTime;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public Blog_Article_ReviewInfo Review
		{
            get { return _review; }
            set { _review = value; }
        }
        public string Answer
        {
            get { return _answer; }
            set { _answer = value; }
        }
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        public DateTime ApplyTime
        {
            get { return _applyTime; }
            set { _applyTime = value; }
        }
    }
}
