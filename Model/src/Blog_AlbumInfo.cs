/*
 * Serializable entity for an album with Id, AlbumName, an AlbumType reference to
 * Blog_AlbumTypeInfo and a Mo_Admin reference to Mo_AdminInfo. Both references stay null until
 * assigned, and no property checks its value.
 */
using System;
namespace Model
{
	/// <summary>
	/// Blog_AlbumInfo:实体类
	/// </summary>
	[Serializable]
	public class Blog_AlbumInfo
	{
		public Blog_AlbumInfo()
		{}
		#region Model
		private int _id;
		private string _albumName;
		private Blog_AlbumTypeInfo _albumType;
		private Mo_AdminInfo _mo_Admin;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string AlbumName
		{
			set{ _albumName=value;}
			get{return _albumName;}
		}
		public Blog_AlbumTypeInfo AlbumType
		{
			set{ _albumType=value;}
			get{return _albumType;}
		}
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		#endregion Model

	}
}
