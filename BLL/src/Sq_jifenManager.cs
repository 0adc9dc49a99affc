/*
 * Offers static operations on Sq_jifen records through one ISq_jifenService obtained once from
 * CommonFactory's factory. Each method hands its arguments to the service and returns its result
 * unchanged. Records can be looked up or deleted by id or by the cheyou key.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///Sq_jifenҵ߼ࡣ
	/// </summary>**/
	public class Sq_jifenManager {
		#region  ִйӿ
		
		/// <summary>
		/// һSq_jifenʵϢ
		/// </summary>
		public static Sq_jifen AddSq_jifen(Sq_jifen sq_jifen){
			return sq_jifenService.AddSq_jifen(sq_jifen);
		}

        /// <summary>
		/// һSq_jifenʵϢ
		/// </summary>**/
        public static Sq_jifen AddSq_jifen(int jifen, int cheyou)
        {
            // jifen and cheyou are both ints, so swapping them compiles silently. The order must
            // match the service's parameter list.
            return sq_jifenService.AddSq_jifen(jifen, cheyou);
		}

		/// <summary>
		/// һSq_jifenʵϢ
		/// </summary>
		public static int UpdateSq_jifen(Sq_jifen sq_jifen){
			return sq_jifenService.UpdateSq_jifen(sq_jifen);
		}

		/// <summary>
		/// һSq_jifenʵϢ
		/// </summary>
        public static int UpdateSq_jifen(int id, int jifen, int cheyou)
        {
			// Three ints in a row (id, jifen, cheyou): the compiler cannot catch an argument-order
			// mistake between this call and the service signature.
			return sq_jifenService.UpdateSq_jifen(id ,jifen ,cheyou);
		}

		/// <summary>
		/// ݱSq_jifenСֶ​ɾһSq_jifenʵ
		/// </summary>
		public static int DeleteSq_jifenById(int id){
			return sq_jifenService.DeleteSq_jifenById(id);
		}

		/// <summary>
		///ݱSq_jifen CheyouSydaniaUserInfoɾ۸SjifenֶкжӦCheyouֵֶ
		/// </summary>
		public static int DeleteSq_jifenBySydaniaUserInfo(int cheyou){
			// Deletes by the cheyou key rather than by id, with no check that the key exists.
			return sq_jifenService.DeleteSq_jifenBySydaniaUserInfo(cheyou);
		}

		/// <summary>
		/// ݱSq_jifenֶβѯһSq_jifenʵ
		/// </summary>
		public static Sq_jifen GetSq_jifenById(int id){
			return sq_jifenService.GetSq_jifenById(id);
		}

		/// <summary>
		///ݱSq_jifen CheyouSydaniaUserInfoѯ۸SjifenֶкжӦCheyouֵֶ
		/// </summary>
		public static IList<Sq_jifen> GetSq_jifenBySydaniaUserInfo(int cheyou){
			return sq_jifenService.GetSq_jifenBySydaniaUserInfo(cheyou);
		}

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<Sq_jifen> GetSq_jifens(){
			return sq_jifenService.GetSq_jifens();
		}

		/// <summary>
		/// һSq_jifenҳʾ
		/// </summary>
		public static IList<Sq_jifen> GetSq_jifenByPages(int pageIndex, int pageSize, out int count){
			// The service sets count, and it reaches the caller unchanged.
			return sq_jifenService.GetSq_jifenByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һSq_jifenбʾ
		/// </summary>
		public static IList<Sq_jifen> GetSq_jifenBySorted(Sq_jifenFields sq_jifenFields){
			return sq_jifenService.GetSq_jifenBySorted(sq_jifenFields);
		}

		/// <summary>
		/// һSq_jifenбʾ
		/// </summary>
		public static IList<Sq_jifen> GetSq_jifenBySortedAndOrder(Sq_jifenFields sq_jifenFields, SortOrderEnum sortOrderEnum){
			return sq_jifenService.GetSq_jifenBySortedAndOrder(sq_jifenFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// Every member is static, so constructing an instance changes nothing.
		/// </summary>
		public Sq_jifenManager()
		{
		}
		
		/// <summary>
		/// Declared before the service field because static initializers run in textual order, and
		/// the next line uses factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is shared by all callers. An exception during creation becomes
		/// TypeInitializationException, and the class stays unusable.
		/// </summary>
		private static ISq_jifenService sq_jifenService = factory.CreateSq_jifenService();
	}
}
