/*
 * Maps each data-access interface in the IDAL namespace to one concrete class in the SQLServerDAL
 * namespace. Every Create method builds a new instance with that class's parameterless constructor
 * and hands it back typed only as the interface. SQLServerFactory has no fields, so a factory
 * instance carries no state, needs no setup, and its methods can be called in any order without
 * affecting one another. Nothing is cached: two calls to the same method yield two distinct
 * objects, and no method returns null. Constructor exceptions pass straight to the caller, and
 * because the class has no access modifier it is internal to its assembly.
 */
namespace Factory
{
    /// <summary>
    /// SQL Server 数据抽象工厂
    /// </summary>
    class SQLServerFactory : IFactory
    {
        /// <summary>
        /// 创建地区信息Service
        /// </summary>
        /// <returns>IAreaInfoService Service基类</returns>
        public IDAL.IAreaInfoService CreateAreaInfoService()
        {
            // A new AreaInfoService is built on every call and nothing is cached, so each caller
            // gets its own object.
            return new SQLServerDAL.AreaInfoService();
        }

        /// <summary>
        /// 创建代办业务Service
        /// </summary>
        /// <returns>IAddPersonInfoService Service基类</returns>
        public IDAL.IAddPersonInfoService CreateAddPersonInfoService()
        {
            // The object is returned typed as IAddPersonInfoService, so callers reach
            // AddPersonInfoService only through that interface's members.
            return new SQLServerDAL.AddPersonInfoService();
        }

        /// <summary>
        /// 创建银行信息Service
        /// </summary>
        /// <returns>IBankInfoService Service基类</returns>
        public IDAL.IBankInfoService CreateBankInfoService()
        {
            // This compiles only because BankInfoService implements IBankInfoService, since C#
            // allows no user-defined conversion to an interface type.
            return new SQLServerDAL.BankInfoService();
        }

        /// <summary>
        /// 创建BBS帖子回复Service
        /// </summary>
        /// <returns>IBBS_ReplayInfoService Service基类</returns>
        public IDAL.IBBS_ReplayInfoService CreateBBS_ReplayInfoService()
        {
            // The reply service is created independently of the topic service built below, and
            // this factory links no reply object to any topic object.
            return new SQLServerDAL.BBS_ReplayInfoService();
        }

        /// <summary>
        /// 创建BBS帖子主题Service
        /// </summary>
        /// <returns>IBBS_TopicInfoService Service基类</returns>
        public IDAL.IBBS_TopicInfoService CreateBBS_TopicInfoService()
        {
            // Two calls return two distinct BBS_TopicInfoService objects, so instance fields set
            // on one never show up on the other.
            return new SQLServerDAL.BBS_TopicInfoService();
        }

        /// <summary>
        /// 创建BBS主题Service
        /// </summary>
        /// <returns>IBBS_TypeInfoService Service基类</returns>
        public IDAL.IBBS_TypeInfoService CreateBBS_TypeInfoService()
        {
            // The result of new is never null, so callers need no null check on the returned
            // IBBS_TypeInfoService.
            return new SQLServerDAL.BBS_TypeInfoService();
        }

        /// <summary>
        /// 创建保险主类别Service
        /// </summary>
        /// <returns>IBigTypeInfoService Service基类</returns>
        public IDAL.IBigTypeInfoService CreateBigTypeInfoService()
        {
            // Any exception thrown by the BigTypeInfoService constructor reaches the caller
            // unchanged, because no try or catch surrounds it.
            return new SQLServerDAL.BigTypeInfoService();
        }

        /// <summary>
        /// 创建博客图册图片评论Service
        /// </summary>
        /// <returns>IBlog_Album_Img_ReviewInfoService Service基类</returns>
        public IDAL.IBlog_Album_Img_ReviewInfoService CreateBlog_Album_Img_ReviewInfoService()
        {
            // The review, image, album and album-type services under Blog_Album are four separate
            // objects coming from four separate calls.
            return new SQLServerDAL.Blog_Album_Img_ReviewInfoService();
        }

        /// <summary>
        /// 创建博客图册图片Service
        /// </summary>
        /// <returns>IBlog_Album_ImgInfoService Service基类</returns>
        public IDAL.IBlog_Album_ImgInfoService CreateBlog_Album_ImgInfoService()
        {
            // Blog_Album_ImgInfoService needs an accessible parameterless constructor, because
            // this line passes no arguments.
            return new SQLServerDAL.Blog_Album_ImgInfoService();
        }

        /// <summary>
        /// 创建博客图册Service
        /// </summary>
        /// <returns>IBlog_AlbumInfoService Service基类</returns>
        public IDAL.IBlog_AlbumInfoService CreateBlog_AlbumInfoService()
        {
            // A caller that needs album data and album images must call both methods, because
            // neither returned object is handed the other.
            return new SQLServerDAL.Blog_AlbumInfoService();
        }

        /// <summary>
        /// 创建博客图册分类Service
        /// </summary>
        /// <returns>IBlog_AlbumTypeInfoService Service基类</returns>
        public IDAL.IBlog_AlbumTypeInfoService CreateBlog_AlbumTypeInfoService()
        {
            // Swapping the class created here means the replacement must still implement
            // IBlog_AlbumTypeInfoService, or this line will not compile.
            return new SQLServerDAL.Blog_AlbumTypeInfoService();
        }

        /// <summary>
        /// 创建博客文章评论Service
        /// </summary>
        /// <returns>IBlog_Article_ReviewInfoService Service基类</returns>
        public IDAL.IBlog_Article_ReviewInfoService CreateBlog_Article_ReviewInfoService()
        {
            // Each article-review service instance is new, so holding one across requests never
            // shares its instance fields with other callers.
            return new SQLServerDAL.Blog_Article_ReviewInfoService();
        }

        /// <summary>
        /// 创建博客文章Service
        /// </summary>
        /// <returns>IBlog_ArticleInfoService Service基类</returns>
        public IDAL.IBlog_ArticleInfoService CreateBlog_ArticleInfoService()
        {
            // The factory adds no ordering rule between this method and
            // CreateBlog_Article_ReviewInfoService, so either can be called first.
            return new SQLServerDAL.Blog_ArticleInfoService();
        }

        /// <summary>
        /// 创建博客文章分类Service
        /// </summary>
        /// <returns>IBlog_ArticleTypeInfoService Service基类</returns>
        public IDAL.IBlog_ArticleTypeInfoService CreateBlog_ArticleTypeInfoService()
        {
            // The result is typed as IBlog_ArticleTypeInfoService, so members that exist only on
            // the concrete class need a cast to reach them.
            return new SQLServerDAL.Blog_ArticleTypeInfoService();
        }

        /// <summary>
        /// 创建博客好友接受管理Service
        /// </summary>
        /// <returns>IBlog_FriendPolicyInfoService Service基类</returns>
        public IDAL.IBlog_FriendPolicyInfoService CreateBlog_FriendPolicyInfoService()
        {
            // Blog_FriendPolicyInfoService is constructed with no arguments, so any settings it
            // uses must come from inside the class itself.
            return new SQLServerDAL.Blog_FriendPolicyInfoService();
        }

        /// <summary>
        /// 创建博客留言回复Service
        /// </summary>
        /// <returns>IBlog_Message_ReplyInfoService Service基类</returns>
        public IDAL.IBlog_Message_ReplyInfoService CreateBlog_Message_ReplyInfoService()
        {
            // The message-reply and message services are separate instances, and calling one
            // method never creates or touches the other.
            return new SQLServerDAL.Blog_Message_ReplyInfoService();
        }

        /// <summary>
        /// 创建博客留言记录Service
        /// </summary>
        /// <returns>IBlog_MessageInfoService Service基类</returns>
        public IDAL.IBlog_MessageInfoService CreateBlog_MessageInfoService()
        {
            // Every call allocates a new Blog_MessageInfoService, so callers that want to reuse
            // one instance must keep the reference themselves.
            return new SQLServerDAL.Blog_MessageInfoService();
        }

        /// <summary>
        /// 创建兼营分支机构Service
        /// </summary>
        /// <returns>IBranchTrainInfoService Service基类</returns>
        public IDAL.IBranchTrainInfoService CreateBranchTrainInfoService()
        {
            // The returned BranchTrainInfoService is owned by the caller alone, because this
            // factory keeps no reference to it.
            return new SQLServerDAL.BranchTrainInfoService();
        }

        /// <summary>
        /// 创建网络舆情Service
        /// </summary>
        /// <returns>IBroadFlackInfoService Service基类</returns>
        public IDAL.IBroadFlackInfoService CreateBroadFlackInfoService()
        {
            // The summary matches the one on CreateNetFlackInfoService, but this method returns
            // IBroadFlackInfoService built from BroadFlackInfoService.
            return new SQLServerDAL.BroadFlackInfoService();
        }

        /// <summary>
        /// 创建退保补偿Service
        /// </summary>
        /// <returns>IBxgs_BxAmendService Service基类</returns>
        public IDAL.IBxgs_BxAmendService CreateBxgs_BxAmendService()
        {
            // Bxgs_BxAmendService is built anew each call; if its constructor fails, the exception
            // comes straight out of this method.
            return new SQLServerDAL.Bxgs_BxAmendService();
        }

        /// <summary>
        /// 创建办理信息Service
        /// </summary>
        /// <returns>IBxgs_BxTransactInfoService Service基类</returns>
        public IDAL.IBxgs_BxTransactInfoService CreateBxgs_BxTransactInfoService()
        {
            // The concrete type named here must match the SQLServerDAL class exactly, because C#
            // names are case-sensitive.
            return new SQLServerDAL.Bxgs_BxTransactInfoService();
        }

        /// <summary>
        /// 创建出险理赔Service
        /// </summary>
        /// <returns>IBxgs_CoverListService Service基类</returns>
        public IDAL.IBxgs_CoverListService CreateBxgs_CoverListService()
        {
            // The returned IBxgs_CoverListService is a distinct object on each call, so comparing
            // two results by reference gives false.
            return new SQLServerDAL.Bxgs_CoverListService();
        }

        /// <summary>
        /// 创建保险资讯Service
        /// </summary>
        /// <returns>IBxgs_InformationService Service基类</returns>
        public IDAL.IBxgs_InformationService CreateBxgs_InformationService()
        {
            // This method takes no input, so the object it creates depends only on the
            // Bxgs_InformationService constructor.
            return new SQLServerDAL.Bxgs_InformationService();
        }

        /// <summary>
        /// 创建保险常识Service
        /// </summary>
        /// <returns>IBxgs_LoreInfoService Service基类</returns>
        public IDAL.IBxgs_LoreInfoService CreateBxgs_LoreInfoService()
        {
            // The factory holds no fields, so this call behaves the same whichever factory
            // instance it is made on.
            return new SQLServerDAL.Bxgs_LoreInfoService();
        }

        /// <summary>
        /// 创建保险留言Service
        /// </summary>
        /// <returns>IBxgs_MessageInfoService Service基类</returns>
        public IDAL.IBxgs_MessageInfoService CreateBxgs_MessageInfoService()
        {
            // The message and message-reply services under Bxgs come from separate calls, and no
            // link between them is made here.
            return new SQLServerDAL.Bxgs_MessageInfoService();
        }

        /// <summary>
        /// 创建保险留言回复Service
        /// </summary>
        /// <returns>IBxgs_MessageReplayInfoService Service基类</returns>
        public IDAL.IBxgs_MessageReplayInfoService CreateBxgs_MessageReplayInfoService()
        {
            // A new Bxgs_MessageReplayInfoService is returned every time; callers never see an
            // instance handed to someone else.
            return new SQLServerDAL.Bxgs_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建保险报价Service
        /// </summary>
        /// <returns>IBxgs_ReferInfoService Service基类</returns>
        public IDAL.IBxgs_ReferInfoService CreateBxgs_ReferInfoService()
        {
            // The return is typed as IBxgs_ReferInfoService, hiding which SQLServerDAL class
            // actually serves the calls.
            return new SQLServerDAL.Bxgs_ReferInfoService();
        }

        /// <summary>
        /// 创建保险公司分支机构Service
        /// </summary>
        /// <returns>IBxgsBranchInfoService Service基类</returns>
        public IDAL.IBxgsBranchInfoService CreateBxgsBranchInfoService()
        {
            // BxgsBranchInfoService has no underscore after the prefix, unlike the Bxgs_ methods
            // above, and both names must match exactly.
            return new SQLServerDAL.BxgsBranchInfoService();
        }

        /// <summary>
        /// 创建意见Service
        /// </summary>
        /// <returns>ICanvassInfoService Service基类</returns>
        public IDAL.ICanvassInfoService CreateCanvassInfoService()
        {
            // CanvassInfoService is created without arguments, and the factory neither configures
            // nor initialises it afterwards.
            return new SQLServerDAL.CanvassInfoService();
        }

        /// <summary>
        /// 创建汽车品牌Service
        /// </summary>
        /// <returns>ICarBrandInfoService Service基类</returns>
        public IDAL.ICarBrandInfoService CreateCarBrandInfoService()
        {
            // The car-brand and car-series services are built separately, so the factory passes no
            // brand context to the series object.
            return new SQLServerDAL.CarBrandInfoService();
        }

        /// <summary>
        /// 创建汽车型号Service
        /// </summary>
        /// <returns>ICarSeriesInfoService Service基类</returns>
        public IDAL.ICarSeriesInfoService CreateCarSeriesInfoService()
        {
            // Each call yields a fresh CarSeriesInfoService, so two results never share instance
            // fields.
            return new SQLServerDAL.CarSeriesInfoService();
        }

        /// <summary>
        /// 创建状态管理Service
        /// </summary>
        /// <returns>ICfb_AccountStatusInfoService Service基类</returns>
        public IDAL.ICfb_AccountStatusInfoService CreateCfb_AccountStatusInfoService()
        {
            // Cfb_AccountStatusInfoService must implement ICfb_AccountStatusInfoService for the
            // implicit conversion on return to compile.
            return new SQLServerDAL.Cfb_AccountStatusInfoService();
        }

        /// <summary>
        /// 创建汽车俱乐部账户充值Service
        /// </summary>
        /// <returns>ICfb_CfjgAcountInfoService Service基类</returns>
        public IDAL.ICfb_CfjgAcountInfoService CreateCfb_CfjgAcountInfoService()
        {
            // The Cfjg account service is built here with no link to the Sydania account service
            // created next.
            return new SQLServerDAL.Cfb_CfjgAcountInfoService();
        }

        /// <summary>
        /// 创建车友活动账户充值Service
        /// </summary>
        /// <returns>ICfb_SydaniaAcountInfoService Service基类</returns>
        public IDAL.ICfb_SydaniaAcountInfoService CreateCfb_SydaniaAcountInfoService()
        {
            // A new Cfb_SydaniaAcountInfoService object comes back from every call, and the name
            // is spelled as the class declares it.
            return new SQLServerDAL.Cfb_SydaniaAcountInfoService();
        }

        /// <summary>
        /// 创建信息审核管理Service
        /// </summary>
        /// <returns>ICfb_StatusInfoService Service基类</returns>
        public IDAL.ICfb_StatusInfoService CreateCfb_StatusInfoService()
        {
            // The constructor of Cfb_StatusInfoService runs on each call, so any work it does is
            // repeated every time.
            return new SQLServerDAL.Cfb_StatusInfoService();
        }

        /// <summary>
        /// 创建会员余额Service
        /// </summary>
        /// <returns>ICfb_UserBalanceService Service基类</returns>
        public IDAL.ICfb_UserBalanceService CreateCfb_UserBalanceService()
        {
            // Cfb_UserBalanceService and the charge-record service below are separate objects, and
            // this factory makes no tie between balance and charge records.
            return new SQLServerDAL.Cfb_UserBalanceService();
        }

        /// <summary>
        /// 创建帐户充值记录Service
        /// </summary>
        /// <returns>ICfb_UserChargeRecordInfoService Service基类</returns>
        public IDAL.ICfb_UserChargeRecordInfoService CreateCfb_UserChargeRecordInfoService()
        {
            // No instance of Cfb_UserChargeRecordInfoService is kept, so the garbage collector can
            // reclaim it once the caller drops it.
            return new SQLServerDAL.Cfb_UserChargeRecordInfoService();
        }

        /// <summary>
        /// 创建会员信息Service
        /// </summary>
        /// <returns>ICfb_UserInfoService Service基类</returns>
        public IDAL.ICfb_UserInfoService CreateCfb_UserInfoService()
        {
            // The return type ICfb_UserInfoService is all a caller depends on; the SQLServerDAL
            // class can change while callers stay the same.
            return new SQLServerDAL.Cfb_UserInfoService();
        }

        /// <summary>
        /// 创建汽车市场广告Service
        /// </summary>
        /// <returns>ITalvanex_AdvertiseInfoService Service基类</returns>
        public IDAL.ITalvanex_AdvertiseInfoService CreateTalvanex_AdvertiseInfoService()
        {
            // Talvanex_AdvertiseInfoService is built fresh per call, so instance fields are never
            // shared between callers.
            return new SQLServerDAL.Talvanex_AdvertiseInfoService();
        }

        /// <summary>
        /// 创建展会信息Service
        /// </summary>
        /// <returns>ITalvanex_ExhibitionInfoService Service基类</returns>
        public IDAL.ITalvanex_ExhibitionInfoService CreateTalvanex_ExhibitionInfoService()
        {
            // The exhibition service takes no constructor arguments here, so its data source must
            // be chosen inside the class.
            return new SQLServerDAL.Talvanex_ExhibitionInfoService();
        }

        /// <summary>
        /// 创建汽车展会租赁Service
        /// </summary>
        /// <returns>ITalvanex_LeaseInfoService Service基类</returns>
        public IDAL.ITalvanex_LeaseInfoService CreateTalvanex_LeaseInfoService()
        {
            // A failing Talvanex_LeaseInfoService constructor throws straight through this method,
            // and no fallback object is returned.
            return new SQLServerDAL.Talvanex_LeaseInfoService();
        }

        /// <summary>
        /// 创建汽车经营信息Service
        /// </summary>
        /// <returns>ITalvanex_ManageInfoService Service基类</returns>
        public IDAL.ITalvanex_ManageInfoService CreateTalvanex_ManageInfoService()
        {
            // Results are typed as ITalvanex_ManageInfoService, so callers can use only that
            // interface's members without casting.
            return new SQLServerDAL.Talvanex_ManageInfoService();
        }

        /// <summary>
        /// 创建汽车媒体广告Service
        /// </summary>
        /// <returns>ITalvanex_MediaInfoService Service基类</returns>
        public IDAL.ITalvanex_MediaInfoService CreateTalvanex_MediaInfoService()
        {
            // Each call returns a separate Talvanex_MediaInfoService, so reference comparison
            // between two results is always false.
            return new SQLServerDAL.Talvanex_MediaInfoService();
        }

        /// <summary>
        /// 创建报纸广告Service
        /// </summary>
        /// <returns>ITalvanex_NewSpaperInfoService Service基类</returns>
        public IDAL.ITalvanex_NewSpaperInfoService CreateTalvanex_NewSpaperInfoService()
        {
            // The class name keeps its capital S in NewSpaper and must be matched exactly, since
            // C# is case-sensitive.
            return new SQLServerDAL.Talvanex_NewSpaperInfoService();
        }

        /// <summary>
        /// 创建汽车广告订单Service
        /// </summary>
        /// <returns>ITalvanex_OrderInfoService Service基类</returns>
        public IDAL.ITalvanex_OrderInfoService CreateTalvanex_OrderInfoService()
        {
            // The order service is independent of every advertising-type service here, and none of
            // them is passed into it.
            return new SQLServerDAL.Talvanex_OrderInfoService();
        }

        /// <summary>
        /// 创建户外广告Service
        /// </summary>
        /// <returns>ITalvanex_OutSideInfoService Service基类</returns>
        public IDAL.ITalvanex_OutSideInfoService CreateTalvanex_OutSideInfoService()
        {
            // Talvanex_OutSideInfoService needs an accessible parameterless constructor for this
            // line to compile.
            return new SQLServerDAL.Talvanex_OutSideInfoService();
        }

        /// <summary>
        /// 创建沙龙信息Service
        /// </summary>
        /// <returns>ITalvanex_salonInfoService Service基类</returns>
        public IDAL.ITalvanex_salonInfoService CreateTalvanex_salonInfoService()
        {
            // The lowercase s in Talvanex_salonInfoService must match the declared class and
            // interface exactly, or the reference fails.
            return new SQLServerDAL.Talvanex_salonInfoService();
        }

        /// <summary>
        /// 创建汽车服务广告Service
        /// </summary>
        /// <returns>ITalvanex_ServiceInfoService Service基类</returns>
        public IDAL.ITalvanex_ServiceInfoService CreateTalvanex_ServiceInfoService()
        {
            // A new Talvanex_ServiceInfoService is made per call, and the factory keeps no copy of
            // it.
            return new SQLServerDAL.Talvanex_ServiceInfoService();
        }

        /// <summary>
        /// 创建电视信息Service
        /// </summary>
        /// <returns>ITalvanex_TelevisionInfoService Service基类</returns>
        public IDAL.ITalvanex_TelevisionInfoService CreateTalvanex_TelevisionInfoService()
        {
            // The caller receives ITalvanex_TelevisionInfoService and never sees the SQLServerDAL
            // type behind it.
            return new SQLServerDAL.Talvanex_TelevisionInfoService();
        }

        /// <summary>
        /// 创建汽车营销广告Service
        /// </summary>
        /// <returns>ITalvanex_TradeInfoService Service基类</returns>
        public IDAL.ITalvanex_TradeInfoService CreateTalvanex_TradeInfoService()
        {
            // Talvanex_TradeInfoService is created with no state from this factory, which has none
            // to give.
            return new SQLServerDAL.Talvanex_TradeInfoService();
        }

        /// <summary>
        /// 创建网站广告Service
        /// </summary>
        /// <returns>ITalvanex_WebSiteInfoService Service基类</returns>
        public IDAL.ITalvanex_WebSiteInfoService CreateTalvanex_WebSiteInfoService()
        {
            // Every call yields its own Talvanex_WebSiteInfoService instance, so two callers never
            // share one.
            return new SQLServerDAL.Talvanex_WebSiteInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_ClassicInfoService Service基类</returns>
        public IDAL.ITalvanex_ClassicInfoService CreateTalvanex_ClassicInfoService()
        {
            // The summary names no entity, so the type names ITalvanex_ClassicInfoService and
            // Talvanex_ClassicInfoService are the only cue to what is served.
            return new SQLServerDAL.Talvanex_ClassicInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_ImgService Service基类</returns>
        public IDAL.ITalvanex_ImgService CreateTalvanex_ImgService()
        {
            // Talvanex_ImgService is built without arguments, and any constructor exception
            // propagates to the caller uncaught.
            return new SQLServerDAL.Talvanex_ImgService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_MessageOnlineService Service基类</returns>
        public IDAL.ITalvanex_MessageOnlineService CreateTalvanex_MessageOnlineService()
        {
            // A fresh Talvanex_MessageOnlineService comes back every time, with instance fields
            // not shared across calls.
            return new SQLServerDAL.Talvanex_MessageOnlineService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_NewsInfoService Service基类</returns>
        public IDAL.ITalvanex_NewsInfoService CreateTalvanex_NewsInfoService()
        {
            // The concrete class must implement ITalvanex_NewsInfoService, because the conversion
            // on return is implicit.
            return new SQLServerDAL.Talvanex_NewsInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_PublicizeInfoService Service基类</returns>
        public IDAL.ITalvanex_PublicizeInfoService CreateTalvanex_PublicizeInfoService()
        {
            // No caching applies, so heavy work in the Talvanex_PublicizeInfoService constructor
            // is repeated on each call.
            return new SQLServerDAL.Talvanex_PublicizeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_SmallTypeInfoService Service基类</returns>
        public IDAL.ITalvanex_SmallTypeInfoService CreateTalvanex_SmallTypeInfoService()
        {
            // The small-type and type services under Talvanex are built separately, so neither
            // receives the other.
            return new SQLServerDAL.Talvanex_SmallTypeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ITalvanex_TypeInfoService Service基类</returns>
        public IDAL.ITalvanex_TypeInfoService CreateTalvanex_TypeInfoService()
        {
            // ITalvanex_TypeInfoService is returned as a new object; callers that need one shared
            // instance must store it themselves.
            return new SQLServerDAL.Talvanex_TypeInfoService();
        }

        /// <summary>
        /// 创建汽车市场用户Service
        /// </summary>
        /// <returns>ITalvanexUserInfoService Service基类</returns>
        public IDAL.ITalvanexUserInfoService CreateTalvanexUserInfoService()
        {
            // TalvanexUserInfoService drops the underscore used by the other Talvanex methods, and
            // both interface and class are named that way.
            return new SQLServerDAL.TalvanexUserInfoService();
        }

        /// <summary>
        /// 创建汽车鉴定评估Service
        /// </summary>
        /// <returns>ICfjg_AssessInfoService Service基类</returns>
        public IDAL.ICfjg_AssessInfoService CreateCfjg_AssessInfoService()
        {
            // Cfjg_AssessInfoService is constructed anew on each call and handed over entirely to
            // the caller.
            return new SQLServerDAL.Cfjg_AssessInfoService();
        }

        /// <summary>
        /// 创建咨询信息Service
        /// </summary>
        /// <returns>ICfjg_ConsultInfoService Service基类</returns>
        public IDAL.ICfjg_ConsultInfoService CreateCfjg_ConsultInfoService()
        {
            // The return type ICfjg_ConsultInfoService is the whole contract the caller sees for
            // this object.
            return new SQLServerDAL.Cfjg_ConsultInfoService();
        }

        /// <summary>
        /// 创建商品信息表Service
        /// </summary>
        /// <returns>ICfjg_GoodsInfoService Service基类</returns>
        public IDAL.ICfjg_GoodsInfoService CreateCfjg_GoodsInfoService()
        {
            // Each Cfjg_GoodsInfoService object is distinct, so instance fields set by one caller
            // stay with that caller.
            return new SQLServerDAL.Cfjg_GoodsInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ICfjg_ImgService Service基类</returns>
        public IDAL.ICfjg_ImgService CreateCfjg_ImgService()
        {
            // The summary gives no entity name, so Cfjg_ImgService is identified only by its type
            // name.
            return new SQLServerDAL.Cfjg_ImgService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ICfjg_MessageInfoService Service基类</returns>
        public IDAL.ICfjg_MessageInfoService CreateCfjg_MessageInfoService()
        {
            // Cfjg_MessageInfoService has to be creatable with no arguments for this line to
            // compile.
            return new SQLServerDAL.Cfjg_MessageInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ICfjg_MessageOnlineService Service基类</returns>
        public IDAL.ICfjg_MessageOnlineService CreateCfjg_MessageOnlineService()
        {
            // Cfjg_MessageOnlineService is separate from Cfjg_MessageInfoService above, and each
            // method builds only its own type.
            return new SQLServerDAL.Cfjg_MessageOnlineService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ICfjg_MessageReplayInfoService Service基类</returns>
        public IDAL.ICfjg_MessageReplayInfoService CreateCfjg_MessageReplayInfoService()
        {
            // The reply service is not given any message service object, because the constructor
            // here takes no parameters.
            return new SQLServerDAL.Cfjg_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建信息基类Service
        /// </summary>
        /// <returns>ICfjg_NewsInfoService Service基类</returns>
        public IDAL.ICfjg_NewsInfoService CreateCfjg_NewsInfoService()
        {
            // Any exception in the Cfjg_NewsInfoService constructor surfaces directly to whoever
            // called this method.
            return new SQLServerDAL.Cfjg_NewsInfoService();
        }

        /// <summary>
        /// 创建商品列表Service
        /// </summary>
        /// <returns>ICfjg_ProductService Service基类</returns>
        public IDAL.ICfjg_ProductService CreateCfjg_ProductService()
        {
            // A new Cfjg_ProductService is allocated per call, so results from separate calls
            // never alias.
            return new SQLServerDAL.Cfjg_ProductService();
        }

        /// <summary>
        /// 创建汽车出售Service
        /// </summary>
        /// <returns>ICfjg_SellProductInfoService Service基类</returns>
        public IDAL.ICfjg_SellProductInfoService CreateCfjg_SellProductInfoService()
        {
            // Cfjg_SellProductInfoService is returned typed as its interface, so the caller cannot
            // tell which database layer serves it.
            return new SQLServerDAL.Cfjg_SellProductInfoService();
        }

        /// <summary>
        /// 创建服务信息表Service
        /// </summary>
        /// <returns>ICfjg_ServiceInfoService Service基类</returns>
        public IDAL.ICfjg_ServiceInfoService CreateCfjg_ServiceInfoService()
        {
            // If the class created here changes, the replacement must implement
            // ICfjg_ServiceInfoService for the return to compile.
            return new SQLServerDAL.Cfjg_ServiceInfoService();
        }

        /// <summary>
        /// 创建汽车鉴定评估用户Service
        /// </summary>
        /// <returns>ICfjgUserInfoService Service基类</returns>
        public IDAL.ICfjgUserInfoService CreateCfjgUserInfoService()
        {
            // CfjgUserInfoService has no underscore after the prefix, unlike the Cfjg_ services,
            // and must be spelled as declared.
            return new SQLServerDAL.CfjgUserInfoService();
        }

        /// <summary>
        /// 创建连锁点Service
        /// </summary>
        /// <returns>IChainInfoService Service基类</returns>
        public IDAL.IChainInfoService CreateChainInfoService()
        {
            // The returned IChainInfoService is never null and never shared with another caller.
            return new SQLServerDAL.ChainInfoService();
        }

        /// <summary>
        /// 创建过户信息Service
        /// </summary>
        /// <returns>IChangeAddressInfoService Service基类</returns>
        public IDAL.IChangeAddressInfoService CreateChangeAddressInfoService()
        {
            // ChangeAddressInfoService is constructed with no parameters, so it receives no
            // context from the factory.
            return new SQLServerDAL.ChangeAddressInfoService();
        }

        /// <summary>
        /// 创建市县Service
        /// </summary>
        /// <returns>ICityInfoService Service基类</returns>
        public IDAL.ICityInfoService CreateCityInfoService()
        {
            // The city and province services come from separate methods, and no province object is
            // passed to the city object.
            return new SQLServerDAL.CityInfoService();
        }

        /// <summary>
        /// 创建理赔索赔分支网点Service
        /// </summary>
        /// <returns>ICkscsBranchInfoService Service基类</returns>
        public IDAL.ICkscsBranchInfoService CreateCkscsBranchInfoService()
        {
            // CkscsBranchInfoService is built fresh on each call, so a long-lived reference keeps
            // its own instance fields.
            return new SQLServerDAL.CkscsBranchInfoService();
        }

        /// <summary>
        /// 创建信息评价Service
        /// </summary>
        /// <returns>ICreditInfoService Service基类</returns>
        public IDAL.ICreditInfoService CreateCreditInfoService()
        {
            // The factory runs no validation before returning ICreditInfoService; whatever the
            // constructor produces is returned as is.
            return new SQLServerDAL.CreditInfoService();
        }

        /// <summary>
        /// 创建汽车综合服务鉴定评估Service
        /// </summary>
        /// <returns>IZalvetro_AssessInfoService Service基类</returns>
        public IDAL.IZalvetro_AssessInfoService CreateZalvetro_AssessInfoService()
        {
            // Each Zalvetro_AssessInfoService is a new object, and the factory holds no reference
            // to it after returning.
            return new SQLServerDAL.Zalvetro_AssessInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IZalvetro_CarImgInfoService Service基类</returns>
        public IDAL.IZalvetro_CarImgInfoService CreateZalvetro_CarImgInfoService()
        {
            // The summary names no entity, so Zalvetro_CarImgInfoService is identified only by its
            // type name.
            return new SQLServerDAL.Zalvetro_CarImgInfoService();
        }

        /// <summary>
        /// 创建车辆信息Service
        /// </summary>
        /// <returns>IZalvetro_CarInfoService Service基类</returns>
        public IDAL.IZalvetro_CarInfoService CreateZalvetro_CarInfoService()
        {
            // The car-info and car-image services are created independently, and this factory
            // makes no link between a car and its images.
            return new SQLServerDAL.Zalvetro_CarInfoService();
        }

        /// <summary>
        /// 创建汽车综合服务预约Service
        /// </summary>
        /// <returns>IZalvetro_SydaniaOrderCarInfoService Service基类</returns>
        public IDAL.IZalvetro_SydaniaOrderCarInfoService CreateZalvetro_SydaniaOrderCarInfoService()
        {
            // Zalvetro_SydaniaOrderCarInfoService is built here with no Sydania service handed to
            // it.
            return new SQLServerDAL.Zalvetro_SydaniaOrderCarInfoService();
        }

        /// <summary>
        /// 创建图片Service
        /// </summary>
        /// <returns>IZalvetro_ImgService Service基类</returns>
        public IDAL.IZalvetro_ImgService CreateZalvetro_ImgService()
        {
            // This returns a new Zalvetro_ImgService per call; reference comparison of two results
            // is false.
            return new SQLServerDAL.Zalvetro_ImgService();
        }

        /// <summary>
        /// 创建留言Service
        /// </summary>
        /// <returns>IZalvetro_MessageInfoService Service基类</returns>
        public IDAL.IZalvetro_MessageInfoService CreateZalvetro_MessageInfoService()
        {
            // The summary matches those of CreateFs_MessageInfoService,
            // CreateBeltefen_MessageInfoService and CreateSelrolio_MessageInfoService, but the
            // types returned differ.
            return new SQLServerDAL.Zalvetro_MessageInfoService();
        }

        /// <summary>
        /// 创建客户匿名问答回复Service
        /// </summary>
        /// <returns>IZalvetro_MessageReplayInfoService Service基类</returns>
        public IDAL.IZalvetro_MessageReplayInfoService CreateZalvetro_MessageReplayInfoService()
        {
            // The same summary appears on the Sydania and Pjyps reply methods, yet this one
            // returns IZalvetro_MessageReplayInfoService.
            return new SQLServerDAL.Zalvetro_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建汽车综合服务情况Service
        /// </summary>
        /// <returns>IZalvetro_NewCarInfoService Service基类</returns>
        public IDAL.IZalvetro_NewCarInfoService CreateZalvetro_NewCarInfoService()
        {
            // Zalvetro_NewCarInfoService needs an accessible parameterless constructor, since none
            // of its dependencies come from here.
            return new SQLServerDAL.Zalvetro_NewCarInfoService();
        }

        /// <summary>
        /// 创建系统内容Service
        /// </summary>
        /// <returns>IZalvetro_NewsInfoService Service基类</returns>
        public IDAL.IZalvetro_NewsInfoService CreateZalvetro_NewsInfoService()
        {
            // The returned object is typed as IZalvetro_NewsInfoService, hiding the SQLServerDAL
            // class from the caller.
            return new SQLServerDAL.Zalvetro_NewsInfoService();
        }

        /// <summary>
        /// 创建公告Service
        /// </summary>
        /// <returns>IZalvetro_NoticeInfoService Service基类</returns>
        public IDAL.IZalvetro_NoticeInfoService CreateZalvetro_NoticeInfoService()
        {
            // Exceptions from the Zalvetro_NoticeInfoService constructor pass through unhandled to
            // the caller.
            return new SQLServerDAL.Zalvetro_NoticeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IZalvetro_ProductService Service基类</returns>
        public IDAL.IZalvetro_ProductService CreateZalvetro_ProductService()
        {
            // The summary gives no entity name, so Zalvetro_ProductService is known here only by
            // its type name.
            return new SQLServerDAL.Zalvetro_ProductService();
        }

        /// <summary>
        /// 创建汽车综合服务促销信息Service
        /// </summary>
        /// <returns>IZalvetro_SalesPromotionInfoService Service基类</returns>
        public IDAL.IZalvetro_SalesPromotionInfoService CreateZalvetro_SalesPromotionInfoService()
        {
            // Each call to this method yields a separate Zalvetro_SalesPromotionInfoService, with
            // no shared instance fields.
            return new SQLServerDAL.Zalvetro_SalesPromotionInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IZalvetro_SellCarInfoService Service基类</returns>
        public IDAL.IZalvetro_SellCarInfoService CreateZalvetro_SellCarInfoService()
        {
            // Zalvetro_SellCarInfoService is not linked to Zalvetro_CarInfoService by this
            // factory; each is built alone.
            return new SQLServerDAL.Zalvetro_SellCarInfoService();
        }

        /// <summary>
        /// 创建信息Service
        /// </summary>
        /// <returns>IZalvetro_SellProductInfoService Service基类</returns>
        public IDAL.IZalvetro_SellProductInfoService CreateZalvetro_SellProductInfoService()
        {
            // The interface IZalvetro_SellProductInfoService is all that callers bind to, so the
            // concrete class can vary behind it.
            return new SQLServerDAL.Zalvetro_SellProductInfoService();
        }

        /// <summary>
        /// 创建服务资讯Service
        /// </summary>
        /// <returns>IZalvetro_ServiceInfoService Service基类</returns>
        public IDAL.IZalvetro_ServiceInfoService CreateZalvetro_ServiceInfoService()
        {
            // Zalvetro_ServiceInfoService is created per call; keeping the reference is up to the
            // caller.
            return new SQLServerDAL.Zalvetro_ServiceInfoService();
        }

        /// <summary>
        /// 创建汽车综合服务会员Service
        /// </summary>
        /// <returns>IZalvetroUserInfoService Service基类</returns>
        public IDAL.IZalvetroUserInfoService CreateZalvetroUserInfoService()
        {
            // ZalvetroUserInfoService has no underscore after the prefix, and the name must match
            // the declared class exactly.
            return new SQLServerDAL.ZalvetroUserInfoService();
        }

        /// <summary>
        /// 创建买车管理Service
        /// </summary>
        /// <returns>ISydania_BuyCarInfoService Service基类</returns>
        public IDAL.ISydania_BuyCarInfoService CreateSydania_BuyCarInfoService()
        {
            // A fresh Sydania_BuyCarInfoService is made every call, and the factory retains
            // nothing.
            return new SQLServerDAL.Sydania_BuyCarInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISydania_BuyUsedCarInfoService Service基类</returns>
        public IDAL.ISydania_BuyUsedCarInfoService CreateSydania_BuyUsedCarInfoService()
        {
            // The buy-used-car service is separate from the buy-car service above, and each method
            // builds only its own class.
            return new SQLServerDAL.Sydania_BuyUsedCarInfoService();
        }

        /// <summary>
        /// 创建租车管理Service
        /// </summary>
        /// <returns>ISydania_HireCarInfoService Service基类</returns>
        public IDAL.ISydania_HireCarInfoService CreateSydania_HireCarInfoService()
        {
            // Sydania_HireCarInfoService is constructed without arguments, so it gets no hire-car
            // user service from here.
            return new SQLServerDAL.Sydania_HireCarInfoService();
        }

        /// <summary>
        /// 创建车友会预约会员Service
        /// </summary>
        /// <returns>ISydania_HireCarUserInfoService Service基类</returns>
        public IDAL.ISydania_HireCarUserInfoService CreateSydania_HireCarUserInfoService()
        {
            // This method and CreateSydania_OrderCarUserInfoService share the same summary but return
            // different interfaces and classes.
            return new SQLServerDAL.Sydania_HireCarUserInfoService();
        }

        /// <summary>
        /// 创建车辆拜访管理Service
        /// </summary>
        /// <returns>ISydania_LookCarInfoService Service基类</returns>
        public IDAL.ISydania_LookCarInfoService CreateSydania_LookCarInfoService()
        {
            // The result is typed as ISydania_LookCarInfoService and is never null, because it
            // comes from new.
            return new SQLServerDAL.Sydania_LookCarInfoService();
        }

        /// <summary>
        /// 创建消息管理Service
        /// </summary>
        /// <returns>ISydania_MessageInfoService Service基类</returns>
        public IDAL.ISydania_MessageInfoService CreateSydania_MessageInfoService()
        {
            // Sydania_MessageInfoService is independent of the reply service created next; neither
            // is passed to the other.
            return new SQLServerDAL.Sydania_MessageInfoService();
        }

        /// <summary>
        /// 创建客户匿名问答回复Service
        /// </summary>
        /// <returns>ISydania_MessageReplayInfoService Service基类</returns>
        public IDAL.ISydania_MessageReplayInfoService CreateSydania_MessageReplayInfoService()
        {
            // This summary is also used for the Zalvetro and Pjyps reply methods, but the object
            // built here is Sydania_MessageReplayInfoService.
            return new SQLServerDAL.Sydania_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建车友会需求停车位Service
        /// </summary>
        /// <returns>ISydania_NeedCarportInfoService Service基类</returns>
        public IDAL.ISydania_NeedCarportInfoService CreateSydania_NeedCarportInfoService()
        {
            // The need-carport service is built separately from the sell-or-hire carport service,
            // with no shared object between them.
            return new SQLServerDAL.Sydania_NeedCarportInfoService();
        }

        /// <summary>
        /// 创建车友会预约会员Service
        /// </summary>
        /// <returns>ISydania_OrderCarUserInfoService Service基类</returns>
        public IDAL.ISydania_OrderCarUserInfoService CreateSydania_OrderCarUserInfoService()
        {
            // The summary matches those of the HireCarUser and SydaniaOrderUsedCar methods, but
            // this one returns ISydania_OrderCarUserInfoService.
            return new SQLServerDAL.Sydania_OrderCarUserInfoService();
        }

        /// <summary>
        /// 创建车友会汽车鉴定评估预约会员Service
        /// </summary>
        /// <returns>ISydania_OrderPjypUserInfoService Service基类</returns>
        public IDAL.ISydania_OrderPjypUserInfoService CreateSydania_OrderPjypUserInfoService()
        {
            // A new Sydania_OrderPjypUserInfoService comes back per call, and any constructor
            // exception reaches the caller.
            return new SQLServerDAL.Sydania_OrderPjypUserInfoService();
        }

        /// <summary>
        /// 创建店休息时间Service
        /// </summary>
        /// <returns>ISydania_OtherInfoService Service基类</returns>
        public IDAL.ISydania_OtherInfoService CreateSydania_OtherInfoService()
        {
            // Sydania_OtherInfoService takes no arguments here, so the factory supplies none of
            // its settings.
            return new SQLServerDAL.Sydania_OtherInfoService();
        }

        /// <summary>
        /// 创建卖车管理Service
        /// </summary>
        /// <returns>ISydania_SellCarInfoService Service基类</returns>
        public IDAL.ISydania_SellCarInfoService CreateSydania_SellCarInfoService()
        {
            // Every call builds a distinct Sydania_SellCarInfoService, so two callers never share
            // instance fields.
            return new SQLServerDAL.Sydania_SellCarInfoService();
        }

        /// <summary>
        /// 创建车友会出租停车位Service
        /// </summary>
        /// <returns>ISydania_SellOrHireCarportInfoService Service基类</returns>
        public IDAL.ISydania_SellOrHireCarportInfoService CreateSydania_SellOrHireCarportInfoService()
        {
            // The interface ISydania_SellOrHireCarportInfoService fixes what callers may use; the
            // SQLServerDAL class stays hidden.
            return new SQLServerDAL.Sydania_SellOrHireCarportInfoService();
        }

        /// <summary>
        /// 创建车友会学员预约会员Service
        /// </summary>
        /// <returns>ISydania_StudyCarUserInfoService Service基类</returns>
        public IDAL.ISydania_StudyCarUserInfoService CreateSydania_StudyCarUserInfoService()
        {
            // Sydania_StudyCarUserInfoService must implement its interface for this implicit
            // return conversion to compile.
            return new SQLServerDAL.Sydania_StudyCarUserInfoService();
        }

        /// <summary>
        /// 创建基本信息管理Service
        /// </summary>
        /// <returns>ISydania_UseCarInfoService Service基类</returns>
        public IDAL.ISydania_UseCarInfoService CreateSydania_UseCarInfoService()
        {
            // A new Sydania_UseCarInfoService is allocated each time, with no reuse of earlier
            // instances.
            return new SQLServerDAL.Sydania_UseCarInfoService();
        }

        /// <summary>
        /// 创建车友会预约会员Service
        /// </summary>
        /// <returns>ISydaniaOrderUsedCarInfoService Service基类</returns>
        public IDAL.ISydaniaOrderUsedCarInfoService CreateSydaniaOrderUsedCarInfoService()
        {
            // This is the third method carrying the same summary, and it returns
            // ISydaniaOrderUsedCarInfoService, a name without the underscore.
            return new SQLServerDAL.SydaniaOrderUsedCarInfoService();
        }

        /// <summary>
        /// 创建车友会管理员Service
        /// </summary>
        /// <returns>ISydaniaUserInfoService Service基类</returns>
        public IDAL.ISydaniaUserInfoService CreateSydaniaUserInfoService()
        {
            // SydaniaUserInfoService is built fresh and owned wholly by the caller once returned.
            return new SQLServerDAL.SydaniaUserInfoService();
        }

        /// <summary>
        /// 创建列表Service
        /// </summary>
        /// <returns>IDbjg_ListInfoService Service基类</returns>
        public IDAL.IDbjg_ListInfoService CreateDbjg_ListInfoService()
        {
            // Dbjg_ListInfoService is constructed without parameters, and the factory sets nothing
            // on it afterwards.
            return new SQLServerDAL.Dbjg_ListInfoService();
        }

        /// <summary>
        /// 创建代办机构用户Service
        /// </summary>
        /// <returns>IDbjg_UserInfoService Service基类</returns>
        public IDAL.IDbjg_UserInfoService CreateDbjg_UserInfoService()
        {
            // The list and user services under Dbjg come from separate calls, and no link between
            // them is made here.
            return new SQLServerDAL.Dbjg_UserInfoService();
        }

        /// <summary>
        /// 创建信息业务规范Service
        /// </summary>
        /// <returns>IExtendInfoService Service基类</returns>
        public IDAL.IExtendInfoService CreateExtendInfoService()
        {
            // ExtendInfoService is distinct from Beltefen_ExtendInfoService further down; each
            // method names its own class.
            return new SQLServerDAL.ExtendInfoService();
        }

        /// <summary>
        /// 创建信息评估Service
        /// </summary>
        /// <returns>IFs_AssessInfoService Service基类</returns>
        public IDAL.IFs_AssessInfoService CreateFs_AssessInfoService()
        {
            // A fresh Fs_AssessInfoService comes back from every call, and the factory keeps no
            // reference to it.
            return new SQLServerDAL.Fs_AssessInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IFs_CarImgInfoService Service基类</returns>
        public IDAL.IFs_CarImgInfoService CreateFs_CarImgInfoService()
        {
            // The summary names no entity, so Fs_CarImgInfoService is identified only by its type
            // name.
            return new SQLServerDAL.Fs_CarImgInfoService();
        }

        /// <summary>
        /// 创建信息管理Service
        /// </summary>
        /// <returns>IFs_CarInfoService Service基类</returns>
        public IDAL.IFs_CarInfoService CreateFs_CarInfoService()
        {
            // Fs_CarInfoService and Fs_CarImgInfoService are created independently, with no car
            // object passed to the image service.
            return new SQLServerDAL.Fs_CarInfoService();
        }

        /// <summary>
        /// 创建满意度Service
        /// </summary>
        /// <returns>IFs_ContentmentInfoService Service基类</returns>
        public IDAL.IFs_ContentmentInfoService CreateFs_ContentmentInfoService()
        {
            // The constructor of Fs_ContentmentInfoService runs on each call, so its cost is paid
            // every time.
            return new SQLServerDAL.Fs_ContentmentInfoService();
        }

        /// <summary>
        /// 创建汽车服务预约Service
        /// </summary>
        /// <returns>IFs_SydaniaOrderCarInfoService Service基类</returns>
        public IDAL.IFs_SydaniaOrderCarInfoService CreateFs_SydaniaOrderCarInfoService()
        {
            // Fs_SydaniaOrderCarInfoService is separate from Fs_OrderCarInfoService below, and the
            // two names must not be swapped.
            return new SQLServerDAL.Fs_SydaniaOrderCarInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IFs_ImgService Service基类</returns>
        public IDAL.IFs_ImgService CreateFs_ImgService()
        {
            // The result is typed as IFs_ImgService, so callers see only that interface's members.
            return new SQLServerDAL.Fs_ImgService();
        }

        /// <summary>
        /// 创建留言Service
        /// </summary>
        /// <returns>IFs_MessageInfoService Service基类</returns>
        public IDAL.IFs_MessageInfoService CreateFs_MessageInfoService()
        {
            // This summary is shared with the Zalvetro, Beltefen and Selrolio message methods; the
            // type built here is Fs_MessageInfoService.
            return new SQLServerDAL.Fs_MessageInfoService();
        }

        /// <summary>
        /// 创建信息回复Service
        /// </summary>
        /// <returns>IFs_MessageReplayInfoService Service基类</returns>
        public IDAL.IFs_MessageReplayInfoService CreateFs_MessageReplayInfoService()
        {
            // The same summary appears on the Dorlarel reply method, but this line builds
            // Fs_MessageReplayInfoService.
            return new SQLServerDAL.Fs_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建系统新闻Service
        /// </summary>
        /// <returns>IFs_NewsInfoService Service基类</returns>
        public IDAL.IFs_NewsInfoService CreateFs_NewsInfoService()
        {
            // The summary matches CreateSelrolio_NewsInfoService, while the object returned here
            // is Fs_NewsInfoService.
            return new SQLServerDAL.Fs_NewsInfoService();
        }

        /// <summary>
        /// 创建系统消息Service
        /// </summary>
        /// <returns>IFs_NoticeInfoService Service基类</returns>
        public IDAL.IFs_NoticeInfoService CreateFs_NoticeInfoService()
        {
            // Fs_NoticeInfoService is created anew per call, and the factory never hands out a
            // shared instance.
            return new SQLServerDAL.Fs_NoticeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IFs_OrderCarInfoService Service基类</returns>
        public IDAL.IFs_OrderCarInfoService CreateFs_OrderCarInfoService()
        {
            // The summary gives no entity name, so Fs_OrderCarInfoService is identified only by
            // its type name.
            return new SQLServerDAL.Fs_OrderCarInfoService();
        }

        /// <summary>
        /// 创建商品基础表Service
        /// </summary>
        /// <returns>IFs_ProductService Service基类</returns>
        public IDAL.IFs_ProductService CreateFs_ProductService()
        {
            // Fs_ProductService needs an accessible parameterless constructor, as this line passes
            // nothing in.
            return new SQLServerDAL.Fs_ProductService();
        }

        /// <summary>
        /// 创建促销信息Service
        /// </summary>
        /// <returns>IFs_SalesPromotionInfoService Service基类</returns>
        public IDAL.IFs_SalesPromotionInfoService CreateFs_SalesPromotionInfoService()
        {
            // The same summary is used for the Pjyps and Selrolio promotion methods, but the
            // object built here is Fs_SalesPromotionInfoService.
            return new SQLServerDAL.Fs_SalesPromotionInfoService();
        }

        /// <summary>
        /// 创建费用需求Service
        /// </summary>
        /// <returns>IFs_SellProductInfoService Service基类</returns>
        public IDAL.IFs_SellProductInfoService CreateFs_SellProductInfoService()
        {
            // Each call yields a distinct Fs_SellProductInfoService, so one caller's instance
            // fields never reach another's.
            return new SQLServerDAL.Fs_SellProductInfoService();
        }

        /// <summary>
        /// 创建服务信息Service
        /// </summary>
        /// <returns>IFsServiceInfoService Service基类</returns>
        public IDAL.IFsServiceInfoService CreateFsServiceInfoService()
        {
            // FsServiceInfoService has no underscore after the prefix, unlike most Fs_ classes,
            // and is spelled as declared.
            return new SQLServerDAL.FsServiceInfoService();
        }

        /// <summary>
        /// 创建服务大厅用户Service
        /// </summary>
        /// <returns>IFsUserInfoService Service基类</returns>
        public IDAL.IFsUserInfoService CreateFsUserInfoService()
        {
            // FsUserInfoService is built fresh and typed as IFsUserInfoService, and the factory
            // retains nothing.
            return new SQLServerDAL.FsUserInfoService();
        }

        /// <summary>
        /// 创建团购Service
        /// </summary>
        /// <returns>IGroupBuyInfoService Service基类</returns>
        public IDAL.IGroupBuyInfoService CreateGroupBuyInfoService()
        {
            // The group-buy service and group-buy user service are separate objects, and this
            // factory links no group to its members.
            return new SQLServerDAL.GroupBuyInfoService();
        }

        /// <summary>
        /// 创建团员Service
        /// </summary>
        /// <returns>IGroupBuyUserInfoService Service基类</returns>
        public IDAL.IGroupBuyUserInfoService CreateGroupBuyUserInfoService()
        {
            // A new GroupBuyUserInfoService comes back per call, and a constructor failure
            // propagates to the caller.
            return new SQLServerDAL.GroupBuyUserInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IHonestyInfoService Service基类</returns>
        public IDAL.IHonestyInfoService CreateHonestyInfoService()
        {
            // The summary names no entity, so HonestyInfoService is identified only by its type
            // name.
            return new SQLServerDAL.HonestyInfoService();
        }

        /// <summary>
        /// 创建证件Service
        /// </summary>
        /// <returns>IDorlarel_CerificateInfoService Service基类</returns>
        public IDAL.IDorlarel_CerificateInfoService CreateDorlarel_CerificateInfoService()
        {
            // Dorlarel_CerificateInfoService is spelled as the class declares it, and the
            // interface name uses the same spelling.
            return new SQLServerDAL.Dorlarel_CerificateInfoService();
        }

        /// <summary>
        /// 创建培训安排Service
        /// </summary>
        /// <returns>IDorlarel_CultivateClassInfoService Service基类</returns>
        public IDAL.IDorlarel_CultivateClassInfoService CreateDorlarel_CultivateClassInfoService()
        {
            // The class-schedule and cultivate services are built by separate methods, so neither
            // holds a reference to the other.
            return new SQLServerDAL.Dorlarel_CultivateClassInfoService();
        }

        /// <summary>
        /// 创建企业招聘会Service
        /// </summary>
        /// <returns>IDorlarel_CultivateInfoService Service基类</returns>
        public IDAL.IDorlarel_CultivateInfoService CreateDorlarel_CultivateInfoService()
        {
            // Dorlarel_CultivateInfoService is constructed with no arguments, so it receives no
            // schedule data from here.
            return new SQLServerDAL.Dorlarel_CultivateInfoService();
        }

        /// <summary>
        /// 创建就业培训课程Service
        /// </summary>
        /// <returns>IDorlarel_EmployCourseInfoService Service基类</returns>
        public IDAL.IDorlarel_EmployCourseInfoService CreateDorlarel_EmployCourseInfoService()
        {
            // Each Dorlarel_EmployCourseInfoService returned is new, so reference comparison
            // between two results gives false.
            return new SQLServerDAL.Dorlarel_EmployCourseInfoService();
        }

        /// <summary>
        /// 创建等级Service
        /// </summary>
        /// <returns>IDorlarel_GradeInfoService Service基类</returns>
        public IDAL.IDorlarel_GradeInfoService CreateDorlarel_GradeInfoService()
        {
            // The interface IDorlarel_GradeInfoService is the only type a caller binds to for this
            // object.
            return new SQLServerDAL.Dorlarel_GradeInfoService();
        }

        /// <summary>
        /// 创建职位信息Service
        /// </summary>
        /// <returns>IDorlarel_JobTypeInfoService Service基类</returns>
        public IDAL.IDorlarel_JobTypeInfoService CreateDorlarel_JobTypeInfoService()
        {
            // Dorlarel_JobTypeInfoService and Dorlarel_PositionInfoService come from separate
            // methods and share nothing through this factory.
            return new SQLServerDAL.Dorlarel_JobTypeInfoService();
        }

        /// <summary>
        /// 创建留言信息Service
        /// </summary>
        /// <returns>IDorlarel_MessageInfoService Service基类</returns>
        public IDAL.IDorlarel_MessageInfoService CreateDorlarel_MessageInfoService()
        {
            // Any exception thrown while constructing Dorlarel_MessageInfoService propagates out
            // of this method.
            return new SQLServerDAL.Dorlarel_MessageInfoService();
        }

        /// <summary>
        /// 创建信息回复Service
        /// </summary>
        /// <returns>IDorlarel_MessageReplayInfoService Service基类</returns>
        public IDAL.IDorlarel_MessageReplayInfoService CreateDorlarel_MessageReplayInfoService()
        {
            // The summary matches CreateFs_MessageReplayInfoService, but the class built here is
            // Dorlarel_MessageReplayInfoService.
            return new SQLServerDAL.Dorlarel_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IDorlarel_OrderInfoService Service基类</returns>
        public IDAL.IDorlarel_OrderInfoService CreateDorlarel_OrderInfoService()
        {
            // The summary names no entity, so Dorlarel_OrderInfoService is identified only by its
            // type name.
            return new SQLServerDAL.Dorlarel_OrderInfoService();
        }

        /// <summary>
        /// 创建输出人员Service
        /// </summary>
        /// <returns>IDorlarel_OutPutPersonService Service基类</returns>
        public IDAL.IDorlarel_OutPutPersonService CreateDorlarel_OutPutPersonService()
        {
            // A new Dorlarel_OutPutPersonService is allocated every call, with no caching in the
            // factory.
            return new SQLServerDAL.Dorlarel_OutPutPersonService();
        }

        /// <summary>
        /// 创建兼职信息Service
        /// </summary>
        /// <returns>IDorlarel_PartTimeJobInfoService Service基类</returns>
        public IDAL.IDorlarel_PartTimeJobInfoService CreateDorlarel_PartTimeJobInfoService()
        {
            // Dorlarel_PartTimeJobInfoService must implement its interface for the implicit
            // conversion on return to compile.
            return new SQLServerDAL.Dorlarel_PartTimeJobInfoService();
        }

        /// <summary>
        /// 创建职位Service
        /// </summary>
        /// <returns>IDorlarel_PositionInfoService Service基类</returns>
        public IDAL.IDorlarel_PositionInfoService CreateDorlarel_PositionInfoService()
        {
            // The position service is independent of the job-type service above; the factory
            // passes neither into the other.
            return new SQLServerDAL.Dorlarel_PositionInfoService();
        }

        /// <summary>
        /// 创建简历完整度Service
        /// </summary>
        /// <returns>IDorlarel_ResumeInfoService Service基类</returns>
        public IDAL.IDorlarel_ResumeInfoService CreateDorlarel_ResumeInfoService()
        {
            // Dorlarel_ResumeInfoService is built with no parameters, so the factory gives it no
            // resume context.
            return new SQLServerDAL.Dorlarel_ResumeInfoService();
        }

        /// <summary>
        /// 创建在线培训管理Service
        /// </summary>
        /// <returns>IDorlarel_TrainInfoService Service基类</returns>
        public IDAL.IDorlarel_TrainInfoService CreateDorlarel_TrainInfoService()
        {
            // The returned object is typed as IDorlarel_TrainInfoService, hiding its concrete
            // class.
            return new SQLServerDAL.Dorlarel_TrainInfoService();
        }

        /// <summary>
        /// 创建类型Service
        /// </summary>
        /// <returns>IDorlarel_TypeInfoService Service基类</returns>
        public IDAL.IDorlarel_TypeInfoService CreateDorlarel_TypeInfoService()
        {
            // The summary matches CreateTypeInfoService, but this method returns
            // IDorlarel_TypeInfoService.
            return new SQLServerDAL.Dorlarel_TypeInfoService();
        }

        /// <summary>
        /// 创建人才服务会员Service
        /// </summary>
        /// <returns>IDorlarel_UserInfoService Service基类</returns>
        public IDAL.IDorlarel_UserInfoService CreateDorlarel_UserInfoService()
        {
            // Dorlarel_UserInfoService is created fresh and owned solely by the caller once
            // returned.
            return new SQLServerDAL.Dorlarel_UserInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IBeltefen_AssessInfoService Service基类</returns>
        public IDAL.IBeltefen_AssessInfoService CreateBeltefen_AssessInfoService()
        {
            // The summary names no entity, so Beltefen_AssessInfoService is identified only by its
            // type name.
            return new SQLServerDAL.Beltefen_AssessInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IBeltefen_ContentmentInfoService Service基类</returns>
        public IDAL.IBeltefen_ContentmentInfoService CreateBeltefen_ContentmentInfoService()
        {
            // A new Beltefen_ContentmentInfoService object is returned each time, never one shared
            // between callers.
            return new SQLServerDAL.Beltefen_ContentmentInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IBeltefen_ClassSetService Service基类</returns>
        public IDAL.IBeltefen_ClassSetService CreateBeltefen_ClassSetService()
        {
            // Beltefen_ClassSetService is separate from School_ClassSetInfoService further down;
            // each method builds its own class.
            return new SQLServerDAL.Beltefen_ClassSetService();
        }

        /// <summary>
        /// 创建扩展信息Service
        /// </summary>
        /// <returns>IBeltefen_ExtendInfoService Service基类</returns>
        public IDAL.IBeltefen_ExtendInfoService CreateBeltefen_ExtendInfoService()
        {
            // Beltefen_ExtendInfoService differs from the ExtendInfoService built earlier, and
            // each method returns only its own interface.
            return new SQLServerDAL.Beltefen_ExtendInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IBeltefen_ImgService Service基类</returns>
        public IDAL.IBeltefen_ImgService CreateBeltefen_ImgService()
        {
            // The Beltefen_ImgService constructor runs on every call, and any exception from it
            // reaches the caller.
            return new SQLServerDAL.Beltefen_ImgService();
        }

        /// <summary>
        /// 创建交流区Service
        /// </summary>
        /// <returns>IBeltefen_JsjqInfoService Service基类</returns>
        public IDAL.IBeltefen_JsjqInfoService CreateBeltefen_JsjqInfoService()
        {
            // Beltefen_JsjqInfoService is created without arguments, so the factory passes no
            // settings to it.
            return new SQLServerDAL.Beltefen_JsjqInfoService();
        }

        /// <summary>
        /// 创建交通标志Service
        /// </summary>
        /// <returns>IBeltefen_JtbzInfoService Service基类</returns>
        public IDAL.IBeltefen_JtbzInfoService CreateBeltefen_JtbzInfoService()
        {
            // Each call yields a distinct Beltefen_JtbzInfoService, so instance fields are not
            // shared.
            return new SQLServerDAL.Beltefen_JtbzInfoService();
        }

        /// <summary>
        /// 创建留言Service
        /// </summary>
        /// <returns>IBeltefen_MessageInfoService Service基类</returns>
        public IDAL.IBeltefen_MessageInfoService CreateBeltefen_MessageInfoService()
        {
            // This summary is shared with the Zalvetro, Fs and Selrolio message methods; the class
            // here is Beltefen_MessageInfoService.
            return new SQLServerDAL.Beltefen_MessageInfoService();
        }

        /// <summary>
        /// 创建留言回复Service
        /// </summary>
        /// <returns>IBeltefen_MessageReplayInfoService Service基类</returns>
        public IDAL.IBeltefen_MessageReplayInfoService CreateBeltefen_MessageReplayInfoService()
        {
            // The reply service is built apart from the message service above, with no link made
            // between them.
            return new SQLServerDAL.Beltefen_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建新闻信息基础表Service
        /// </summary>
        /// <returns>IBeltefen_NewsInfoService Service基类</returns>
        public IDAL.IBeltefen_NewsInfoService CreateBeltefen_NewsInfoService()
        {
            // Beltefen_NewsInfoService is returned as its interface, so its SQLServerDAL type
            // stays out of callers' code.
            return new SQLServerDAL.Beltefen_NewsInfoService();
        }

        /// <summary>
        /// 创建学练场Service
        /// </summary>
        /// <returns>IBeltefen_StudyCarInfoService Service基类</returns>
        public IDAL.IBeltefen_StudyCarInfoService CreateBeltefen_StudyCarInfoService()
        {
            // A new Beltefen_StudyCarInfoService is made per call, and the factory keeps no
            // reference to it.
            return new SQLServerDAL.Beltefen_StudyCarInfoService();
        }

        /// <summary>
        /// 创建事由管理Service
        /// </summary>
        /// <returns>IBeltefen_SygjInfoService Service基类</returns>
        public IDAL.IBeltefen_SygjInfoService CreateBeltefen_SygjInfoService()
        {
            // Beltefen_SygjInfoService needs an accessible parameterless constructor for this line
            // to compile.
            return new SQLServerDAL.Beltefen_SygjInfoService();
        }

        /// <summary>
        /// 创建巡查专栏Service
        /// </summary>
        /// <returns>IBeltefen_XcznInfoService Service基类</returns>
        public IDAL.IBeltefen_XcznInfoService CreateBeltefen_XcznInfoService()
        {
            // The result, typed IBeltefen_XcznInfoService, is never null, since it comes straight
            // from new.
            return new SQLServerDAL.Beltefen_XcznInfoService();
        }

        /// <summary>
        /// 创建显示扁Service
        /// </summary>
        /// <returns>IBeltefen_XsbqInfoService Service基类</returns>
        public IDAL.IBeltefen_XsbqInfoService CreateBeltefen_XsbqInfoService()
        {
            // Beltefen_XsbqInfoService is created independently of every other Beltefen service in
            // this factory.
            return new SQLServerDAL.Beltefen_XsbqInfoService();
        }

        /// <summary>
        /// 创建驾校用户Service
        /// </summary>
        /// <returns>IBeltefenUserInfoService Service基类</returns>
        public IDAL.IBeltefenUserInfoService CreateBeltefenUserInfoService()
        {
            // BeltefenUserInfoService has no underscore after the prefix and must be spelled as
            // declared, since C# is case-sensitive.
            return new SQLServerDAL.BeltefenUserInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IJyz_EnergyInfoService Service基类</returns>
        public IDAL.IJyz_EnergyInfoService CreateJyz_EnergyInfoService()
        {
            // The summary names no entity, so Jyz_EnergyInfoService is identified only by its type
            // name.
            return new SQLServerDAL.Jyz_EnergyInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IJyz_NewService Service基类</returns>
        public IDAL.IJyz_NewService CreateJyz_NewService()
        {
            // Jyz_NewService is constructed fresh each call, and constructor exceptions pass
            // through to the caller.
            return new SQLServerDAL.Jyz_NewService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IJyzPriceService Service基类</returns>
        public IDAL.IJyzPriceService CreateJyzPriceService()
        {
            // JyzPriceService has no underscore, unlike Jyz_NewService above; each name must match
            // its class exactly.
            return new SQLServerDAL.JyzPriceService();
        }

        /// <summary>
        /// 创建用户Service
        /// </summary>
        /// <returns>IJyzUserInfoService Service基类</returns>
        public IDAL.IJyzUserInfoService CreateJyzUserInfoService()
        {
            // A distinct JyzUserInfoService is returned each time, typed only as
            // IJyzUserInfoService.
            return new SQLServerDAL.JyzUserInfoService();
        }

        /// <summary>
        /// 创建救援信息Service
        /// </summary>
        /// <returns>IJyzx_SuccorInfoService Service基类</returns>
        public IDAL.IJyzx_SuccorInfoService CreateJyzx_SuccorInfoService()
        {
            // The Jyzx prefix here differs from the Jyz methods above, and this line builds only
            // Jyzx_SuccorInfoService.
            return new SQLServerDAL.Jyzx_SuccorInfoService();
        }

        /// <summary>
        /// 创建保证金Service
        /// </summary>
        /// <returns>IMarginInfoService Service基类</returns>
        public IDAL.IMarginInfoService CreateMarginInfoService()
        {
            // MarginInfoService is created with no arguments, so the factory supplies none of its
            // context.
            return new SQLServerDAL.MarginInfoService();
        }

        /// <summary>
        /// 创建媒体舆情Service
        /// </summary>
        /// <returns>IMediaFlackInfoService Service基类</returns>
        public IDAL.IMediaFlackInfoService CreateMediaFlackInfoService()
        {
            // MediaFlackInfoService is separate from BroadFlackInfoService and
            // NetFlackInfoService; each has its own method and class.
            return new SQLServerDAL.MediaFlackInfoService();
        }

        /// <summary>
        /// 创建后台管理人员Service
        /// </summary>
        /// <returns>IMo_AdminInfoService Service基类</returns>
        public IDAL.IMo_AdminInfoService CreateMo_AdminInfoService()
        {
            // Mo_AdminInfoService is distinct from Sys_AdminInfoService built further down, and
            // neither is derived from the other here.
            return new SQLServerDAL.Mo_AdminInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IMo_TypeInfoService Service基类</returns>
        public IDAL.IMo_TypeInfoService CreateMo_TypeInfoService()
        {
            // The summary names no entity, so Mo_TypeInfoService is identified only by its type
            // name.
            return new SQLServerDAL.Mo_TypeInfoService();
        }

        /// <summary>
        /// 创建网络舆情Service
        /// </summary>
        /// <returns>INetFlackInfoService Service基类</returns>
        public IDAL.INetFlackInfoService CreateNetFlackInfoService()
        {
            // The summary matches CreateBroadFlackInfoService, yet this line returns
            // INetFlackInfoService built from NetFlackInfoService.
            return new SQLServerDAL.NetFlackInfoService();
        }

        /// <summary>
        /// 创建理算信息Service
        /// </summary>
        /// <returns>IOperationInfoService Service基类</returns>
        public IDAL.IOperationInfoService CreateOperationInfoService()
        {
            // OperationInfoService differs from Selrolio_OperationInfoService further down; each
            // method names only its own class.
            return new SQLServerDAL.OperationInfoService();
        }

        /// <summary>
        /// 创建订单信息Service
        /// </summary>
        /// <returns>IOrderUsedCarInfoService Service基类</returns>
        public IDAL.IOrderUsedCarInfoService CreateOrderUsedCarInfoService()
        {
            // A fresh OrderUsedCarInfoService is built per call, and the factory retains no copy.
            return new SQLServerDAL.OrderUsedCarInfoService();
        }

        /// <summary>
        /// 创建汽车理算评估Service
        /// </summary>
        /// <returns>IPjyp_AssessInfoService Service基类</returns>
        public IDAL.IPjyp_AssessInfoService CreatePjyp_AssessInfoService()
        {
            // The prefix is Pjyp with no s, unlike the Pjyps methods that follow, and the
            // interface and class use that same spelling.
            return new SQLServerDAL.Pjyp_AssessInfoService();
        }

        /// <summary>
        /// 创建服务图片Service
        /// </summary>
        /// <returns>IPjyps_ImgService Service基类</returns>
        public IDAL.IPjyps_ImgService CreatePjyps_ImgService()
        {
            // Pjyps_ImgService is returned typed as its interface, so callers cannot see the
            // concrete SQLServerDAL class.
            return new SQLServerDAL.Pjyps_ImgService();
        }

        /// <summary>
        /// 创建服务公告Service
        /// </summary>
        /// <returns>IPjyps_NoticeInfoService Service基类</returns>
        public IDAL.IPjyps_NoticeInfoService CreatePjyps_NoticeInfoService()
        {
            // Every call yields a new Pjyps_NoticeInfoService, so reference comparison of two
            // results is false.
            return new SQLServerDAL.Pjyps_NoticeInfoService();
        }

        /// <summary>
        /// 创建促销信息Service
        /// </summary>
        /// <returns>IPjyps_SalesPromotionInfoService Service基类</returns>
        public IDAL.IPjyps_SalesPromotionInfoService CreatePjyps_SalesPromotionInfoService()
        {
            // The same summary appears on the Fs and Selrolio promotion methods, but this returns
            // IPjyps_SalesPromotionInfoService.
            return new SQLServerDAL.Pjyps_SalesPromotionInfoService();
        }

        /// <summary>
        /// 创建服务大厅新闻Service
        /// </summary>
        /// <returns>IPjyps_NewsInfoService Service基类</returns>
        public IDAL.IPjyps_NewsInfoService CreatePjyps_NewsInfoService()
        {
            // Pjyps_NewsInfoService is constructed without parameters, and constructor exceptions
            // reach the caller.
            return new SQLServerDAL.Pjyps_NewsInfoService();
        }

        /// <summary>
        /// 创建汽车理算评估留言Service
        /// </summary>
        /// <returns>IPjyps_MessageInfoService Service基类</returns>
        public IDAL.IPjyps_MessageInfoService CreatePjyps_MessageInfoService()
        {
            // The message and reply services under Pjyps are separate objects, with no link made
            // between them here.
            return new SQLServerDAL.Pjyps_MessageInfoService();
        }

        /// <summary>
        /// 创建客户匿名问答回复Service
        /// </summary>
        /// <returns>IPjyps_MessageReplayInfoService Service基类</returns>
        public IDAL.IPjyps_MessageReplayInfoService CreatePjyps_MessageReplayInfoService()
        {
            // This summary is shared with the Zalvetro and Sydania reply methods; the object built
            // here is Pjyps_MessageReplayInfoService.
            return new SQLServerDAL.Pjyps_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建汽车理算评估用户Service
        /// </summary>
        /// <returns>IPjypsUserInfoService Service基类</returns>
        public IDAL.IPjypsUserInfoService CreatePjypsUserInfoService()
        {
            // PjypsUserInfoService has no underscore after the prefix and is spelled as the class
            // declares it.
            return new SQLServerDAL.PjypsUserInfoService();
        }

        /// <summary>
        /// 创建商品展示图片Service
        /// </summary>
        /// <returns>IProduct_ImgService Service基类</returns>
        public IDAL.IProduct_ImgService CreateProduct_ImgService()
        {
            // Product_ImgService is built independently of ProductInfoService, so no product
            // object is given to it.
            return new SQLServerDAL.Product_ImgService();
        }

        /// <summary>
        /// 创建商品订单Service
        /// </summary>
        /// <returns>IProduct_OrderInfoService Service基类</returns>
        public IDAL.IProduct_OrderInfoService CreateProduct_OrderInfoService()
        {
            // A new Product_OrderInfoService comes back each call, and the factory makes no link
            // to any product service.
            return new SQLServerDAL.Product_OrderInfoService();
        }

        /// <summary>
        /// 创建商品Service
        /// </summary>
        /// <returns>IProductInfoService Service基类</returns>
        public IDAL.IProductInfoService CreateProductInfoService()
        {
            // ProductInfoService must implement IProductInfoService, because the return converts
            // implicitly to that interface.
            return new SQLServerDAL.ProductInfoService();
        }

        /// <summary>
        /// 创建省会Service
        /// </summary>
        /// <returns>IProvinceInfoService Service基类</returns>
        public IDAL.IProvinceInfoService CreateProvinceInfoService()
        {
            // ProvinceInfoService is created fresh, and the factory passes it no city data.
            return new SQLServerDAL.ProvinceInfoService();
        }

        /// <summary>
        /// 创建问题Service
        /// </summary>
        /// <returns>IQuestionInfoService Service基类</returns>
        public IDAL.IQuestionInfoService CreateQuestionInfoService()
        {
            // QuestionInfoService and Review_AnswerInfoService are separate objects from separate
            // calls, with no link made here.
            return new SQLServerDAL.QuestionInfoService();
        }

        /// <summary>
        /// 创建回复Service
        /// </summary>
        /// <returns>IReview_AnswerInfoService Service基类</returns>
        public IDAL.IReview_AnswerInfoService CreateReview_AnswerInfoService()
        {
            // The answer service is constructed with no arguments, so it gets no question context
            // from this factory.
            return new SQLServerDAL.Review_AnswerInfoService();
        }

        /// <summary>
        /// 创建查询录取Service
        /// </summary>
        /// <returns>ISchool_AdmissionInfoService Service基类</returns>
        public IDAL.ISchool_AdmissionInfoService CreateSchool_AdmissionInfoService()
        {
            // Each call returns a distinct School_AdmissionInfoService, whose instance fields
            // belong to that caller alone.
            return new SQLServerDAL.School_AdmissionInfoService();
        }

        /// <summary>
        /// 创建在线培训班Service
        /// </summary>
        /// <returns>ISchool_ClassSetInfoService Service基类</returns>
        public IDAL.ISchool_ClassSetInfoService CreateSchool_ClassSetInfoService()
        {
            // School_ClassSetInfoService is separate from Beltefen_ClassSetService built earlier;
            // the two names are not interchangeable.
            return new SQLServerDAL.School_ClassSetInfoService();
        }

        /// <summary>
        /// 创建学校图库Service
        /// </summary>
        /// <returns>ISchool_ImgService Service基类</returns>
        public IDAL.ISchool_ImgService CreateSchool_ImgService()
        {
            // School_ImgService needs an accessible parameterless constructor, since nothing is
            // passed in here.
            return new SQLServerDAL.School_ImgService();
        }

        /// <summary>
        /// 创建学校新闻Service
        /// </summary>
        /// <returns>ISchool_NewsInfoService Service基类</returns>
        public IDAL.ISchool_NewsInfoService CreateSchool_NewsInfoService()
        {
            // The returned ISchool_NewsInfoService is never null and never shared with another
            // caller.
            return new SQLServerDAL.School_NewsInfoService();
        }

        /// <summary>
        /// 创建报名成功Service
        /// </summary>
        /// <returns>ISchool_SignUpOnlineInfoService Service基类</returns>
        public IDAL.ISchool_SignUpOnlineInfoService CreateSchool_SignUpOnlineInfoService()
        {
            // School_SignUpOnlineInfoService is built anew each call, and its constructor runs
            // each time.
            return new SQLServerDAL.School_SignUpOnlineInfoService();
        }

        /// <summary>
        /// 创建分部培训Service
        /// </summary>
        /// <returns>ISchoolBranchInfoService Service基类</returns>
        public IDAL.ISchoolBranchInfoService CreateSchoolBranchInfoService()
        {
            // SchoolBranchInfoService has no underscore after the prefix, unlike the School_
            // classes above, and is spelled as declared.
            return new SQLServerDAL.SchoolBranchInfoService();
        }

        /// <summary>
        /// 创建驾校告示Service
        /// </summary>
        /// <returns>ISchoolNoticeInfoService Service基类</returns>
        public IDAL.ISchoolNoticeInfoService CreateSchoolNoticeInfoService()
        {
            // SchoolNoticeInfoService is returned typed as its interface, and the factory keeps no
            // reference to it.
            return new SQLServerDAL.SchoolNoticeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISmallTypeInfoService Service基类</returns>
        public IDAL.ISmallTypeInfoService CreateSmallTypeInfoService()
        {
            // The summary names no entity, so SmallTypeInfoService is identified only by its type
            // name; it differs from the Talvanex and Sys_Product small-type services.
            return new SQLServerDAL.SmallTypeInfoService();
        }

        /// <summary>
        /// 创建系统管理人员Service
        /// </summary>
        /// <returns>ISys_AdminInfoService Service基类</returns>
        public IDAL.ISys_AdminInfoService CreateSys_AdminInfoService()
        {
            // Sys_AdminInfoService is created fresh, with no link to Mo_AdminInfoService made
            // here.
            return new SQLServerDAL.Sys_AdminInfoService();
        }

        /// <summary>
        /// 创建建议Service
        /// </summary>
        /// <returns>ISys_AdviceInfoService Service基类</returns>
        public IDAL.ISys_AdviceInfoService CreateSys_AdviceInfoService()
        {
            // Any exception in the Sys_AdviceInfoService constructor reaches the caller, because
            // nothing here catches it.
            return new SQLServerDAL.Sys_AdviceInfoService();
        }

        /// <summary>
        /// 创建人才服务公告Service
        /// </summary>
        /// <returns>ISys_DorlarelNoticeInfoService Service基类</returns>
        public IDAL.ISys_DorlarelNoticeInfoService CreateSys_DorlarelNoticeInfoService()
        {
            // Sys_DorlarelNoticeInfoService is built separately from all Dorlarel_ services, and
            // none of them is passed to it.
            return new SQLServerDAL.Sys_DorlarelNoticeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISys_Hot_ProductInfoService Service基类</returns>
        public IDAL.ISys_Hot_ProductInfoService CreateSys_Hot_ProductInfoService()
        {
            // The summary names no entity, so Sys_Hot_ProductInfoService is identified only by its
            // type name.
            return new SQLServerDAL.Sys_Hot_ProductInfoService();
        }

        /// <summary>
        /// 创建配件商品信息小类Service
        /// </summary>
        /// <returns>ISys_Product_SmallTypeInfoService Service基类</returns>
        public IDAL.ISys_Product_SmallTypeInfoService CreateSys_Product_SmallTypeInfoService()
        {
            // The small-type and type services under Sys_Product are built separately, so no
            // parent category is handed to the small-type object.
            return new SQLServerDAL.Sys_Product_SmallTypeInfoService();
        }

        /// <summary>
        /// 创建配件商品信息大类Service
        /// </summary>
        /// <returns>ISys_Product_TypeInfoService Service基类</returns>
        public IDAL.ISys_Product_TypeInfoService CreateSys_Product_TypeInfoService()
        {
            // A new Sys_Product_TypeInfoService is returned each call, typed as its interface.
            return new SQLServerDAL.Sys_Product_TypeInfoService();
        }

        /// <summary>
        /// 创建生产订单提交Service
        /// </summary>
        /// <returns>ISys_ProductOrderService Service基类</returns>
        public IDAL.ISys_ProductOrderService CreateSys_ProductOrderService()
        {
            // Sys_ProductOrderService is distinct from Product_OrderInfoService above; each method
            // names its own class.
            return new SQLServerDAL.Sys_ProductOrderService();
        }

        /// <summary>
        /// 创建系统公告Service
        /// </summary>
        /// <returns>ISys_NoticeInfoService Service基类</returns>
        public IDAL.ISys_NoticeInfoService CreateSys_NoticeInfoService()
        {
            // Sys_NoticeInfoService is constructed with no arguments, and the factory sets nothing
            // on it.
            return new SQLServerDAL.Sys_NoticeInfoService();
        }

        /// <summary>
        /// 创建交易信息Service
        /// </summary>
        /// <returns>ISys_TradeInfomationService Service基类</returns>
        public IDAL.ISys_TradeInfomationService CreateSys_TradeInfomationService()
        {
            // Sys_TradeInfomationService is spelled as the class declares it, and the interface
            // name uses the same spelling.
            return new SQLServerDAL.Sys_TradeInfomationService();
        }

        /// <summary>
        /// 创建车型帖子表Service
        /// </summary>
        /// <returns>ISq_chexingtieziService Service基类</returns>
        public IDAL.ISq_chexingtieziService CreateSq_chexingtieziService()
        {
            // Each Sq_chexingtieziService is new, so instance fields never carry over between
            // calls.
            return new SQLServerDAL.Sq_chexingtieziService();
        }

        /// <summary>
        /// 创建车型主题Service
        /// </summary>
        /// <returns>ISq_chexingzhutiService Service基类</returns>
        public IDAL.ISq_chexingzhutiService CreateSq_chexingzhutiService()
        {
            // The topic service is built apart from the post service above, with no link made by
            // the factory.
            return new SQLServerDAL.Sq_chexingzhutiService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISq_clubService Service基类</returns>
        public IDAL.ISq_clubService CreateSq_clubService()
        {
            // The summary names no entity, so Sq_clubService is identified only by its type name.
            return new SQLServerDAL.Sq_clubService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISq_clubchengyuanService Service基类</returns>
        public IDAL.ISq_clubchengyuanService CreateSq_clubchengyuanService()
        {
            // Sq_clubchengyuanService is created independently of Sq_clubService, so it receives
            // no club object.
            return new SQLServerDAL.Sq_clubchengyuanService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISq_clubinfoService Service基类</returns>
        public IDAL.ISq_clubinfoService CreateSq_clubinfoService()
        {
            // Sq_clubinfoService is a third separate club-related service, each coming from its
            // own call.
            return new SQLServerDAL.Sq_clubinfoService();
        }

        /// <summary>
        /// 创建好友Service
        /// </summary>
        /// <returns>ISq_haoyouService Service基类</returns>
        public IDAL.ISq_haoyouService CreateSq_haoyouService()
        {
            // A fresh Sq_haoyouService is returned per call, and the factory retains nothing.
            return new SQLServerDAL.Sq_haoyouService();
        }

        /// <summary>
        /// 创建积分管理Service
        /// </summary>
        /// <returns>ISq_jifenService Service基类</returns>
        public IDAL.ISq_jifenService CreateSq_jifenService()
        {
            // Sq_jifenService is constructed with no parameters, and constructor exceptions
            // propagate to the caller.
            return new SQLServerDAL.Sq_jifenService();
        }

        /// <summary>
        /// 创建留言板Service
        /// </summary>
        /// <returns>ISq_liuyanbanService Service基类</returns>
        public IDAL.ISq_liuyanbanService CreateSq_liuyanbanService()
        {
            // The returned ISq_liuyanbanService is never null, because it comes directly from new.
            return new SQLServerDAL.Sq_liuyanbanService();
        }

        /// <summary>
        /// 创建图片内容Service
        /// </summary>
        /// <returns>ISq_photoService Service基类</returns>
        public IDAL.ISq_photoService CreateSq_photoService()
        {
            // The photo, photo-class, photo-name and photo-comment services under Sq are four
            // separate objects from four calls.
            return new SQLServerDAL.Sq_photoService();
        }

        /// <summary>
        /// 创建图片分类Service
        /// </summary>
        /// <returns>ISq_photoclasService Service基类</returns>
        public IDAL.ISq_photoclasService CreateSq_photoclasService()
        {
            // Sq_photoclasService is spelled as the class declares it, since C# requires an exact
            // match.
            return new SQLServerDAL.Sq_photoclasService();
        }

        /// <summary>
        /// 创建相册名字Service
        /// </summary>
        /// <returns>ISq_photonameService Service基类</returns>
        public IDAL.ISq_photonameService CreateSq_photonameService()
        {
            // Sq_photonameService is built fresh, and the factory gives it no photo-class object.
            return new SQLServerDAL.Sq_photonameService();
        }

        /// <summary>
        /// 创建相片评说Service
        /// </summary>
        /// <returns>ISq_photopinglunService Service基类</returns>
        public IDAL.ISq_photopinglunService CreateSq_photopinglunService()
        {
            // Each Sq_photopinglunService returned is distinct, so reference comparison between
            // two results is false.
            return new SQLServerDAL.Sq_photopinglunService();
        }

        /// <summary>
        /// 创建日志Service
        /// </summary>
        /// <returns>ISq_rizhiService Service基类</returns>
        public IDAL.ISq_rizhiService CreateSq_rizhiService()
        {
            // The log, log-category and log-comment services are created separately, with no link
            // made between them here.
            return new SQLServerDAL.Sq_rizhiService();
        }

        /// <summary>
        /// 创建日志分类Service
        /// </summary>
        /// <returns>ISq_rizhifenleiService Service基类</returns>
        public IDAL.ISq_rizhifenleiService CreateSq_rizhifenleiService()
        {
            // Sq_rizhifenleiService needs an accessible parameterless constructor for this line to
            // compile.
            return new SQLServerDAL.Sq_rizhifenleiService();
        }

        /// <summary>
        /// 创建日志评论Service
        /// </summary>
        /// <returns>ISq_rizhipinglunService Service基类</returns>
        public IDAL.ISq_rizhipinglunService CreateSq_rizhipinglunService()
        {
            // Sq_rizhipinglunService is returned typed as its interface, hiding the concrete
            // class.
            return new SQLServerDAL.Sq_rizhipinglunService();
        }

        /// <summary>
        /// 创建帖吧Service
        /// </summary>
        /// <returns>ISq_tiebaService Service基类</returns>
        public IDAL.ISq_tiebaService CreateSq_tiebaService()
        {
            // A new Sq_tiebaService comes back per call, with no instance shared between callers.
            return new SQLServerDAL.Sq_tiebaService();
        }

        /// <summary>
        /// 创建帖子Service
        /// </summary>
        /// <returns>ISq_tiebatieziService Service基类</returns>
        public IDAL.ISq_tiebatieziService CreateSq_tiebatieziService()
        {
            // The post service under Sq_tieba is built independently of the forum and topic
            // services around it.
            return new SQLServerDAL.Sq_tiebatieziService();
        }

        /// <summary>
        /// 创建主题Service
        /// </summary>
        /// <returns>ISq_tiebazhutiService Service基类</returns>
        public IDAL.ISq_tiebazhutiService CreateSq_tiebazhutiService()
        {
            // Sq_tiebazhutiService is constructed without arguments, so it receives no forum
            // context from here.
            return new SQLServerDAL.Sq_tiebazhutiService();
        }

        /// <summary>
        /// 创建业务办理Service
        /// </summary>
        /// <returns>ITransactInfoService Service基类</returns>
        public IDAL.ITransactInfoService CreateTransactInfoService()
        {
            // TransactInfoService differs from Bxgs_BxTransactInfoService above; each method
            // returns only its own class.
            return new SQLServerDAL.TransactInfoService();
        }

        /// <summary>
        /// 创建保险过户Service
        /// </summary>
        /// <returns>ITransferInfoService Service基类</returns>
        public IDAL.ITransferInfoService CreateTransferInfoService()
        {
            // TransferInfoService is created fresh each call, and any constructor exception
            // reaches the caller.
            return new SQLServerDAL.TransferInfoService();
        }

        /// <summary>
        /// 创建类型Service
        /// </summary>
        /// <returns>ITypeInfoService Service基类</returns>
        public IDAL.ITypeInfoService CreateTypeInfoService()
        {
            // The summary matches CreateDorlarel_TypeInfoService, but this line builds the
            // unprefixed TypeInfoService.
            return new SQLServerDAL.TypeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IUnionNumInfoService Service基类</returns>
        public IDAL.IUnionNumInfoService CreateUnionNumInfoService()
        {
            // The summary names no entity, so UnionNumInfoService is identified only by its type
            // name.
            return new SQLServerDAL.UnionNumInfoService();
        }

        /// <summary>
        /// 创建二手车估价记录Service
        /// </summary>
        /// <returns>IUsedCar_EvaluateInfoService Service基类</returns>
        public IDAL.IUsedCar_EvaluateInfoService CreateUsedCar_EvaluateInfoService()
        {
            // UsedCar_EvaluateInfoService is built anew on every call, with no caching.
            return new SQLServerDAL.UsedCar_EvaluateInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IUsedCar_ImgService Service基类</returns>
        public IDAL.IUsedCar_ImgService CreateUsedCar_ImgService()
        {
            // The summary names no entity, so UsedCar_ImgService is identified only by its type
            // name; it is separate from UsedCarImgInfoService below.
            return new SQLServerDAL.UsedCar_ImgService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IUsedCar_MessageOnlineService Service基类</returns>
        public IDAL.IUsedCar_MessageOnlineService CreateUsedCar_MessageOnlineService()
        {
            // UsedCar_MessageOnlineService is constructed with no arguments and owned by the
            // caller once returned.
            return new SQLServerDAL.UsedCar_MessageOnlineService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IUsedCar_NewsInfoService Service基类</returns>
        public IDAL.IUsedCar_NewsInfoService CreateUsedCar_NewsInfoService()
        {
            // A distinct UsedCar_NewsInfoService is returned per call, typed only as its
            // interface.
            return new SQLServerDAL.UsedCar_NewsInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IUsedCar_NoticeInfoService Service基类</returns>
        public IDAL.IUsedCar_NoticeInfoService CreateUsedCar_NoticeInfoService()
        {
            // The returned IUsedCar_NoticeInfoService is never null, since it comes straight from
            // new.
            return new SQLServerDAL.UsedCar_NoticeInfoService();
        }

        /// <summary>
        /// 创建车辆订单促销信息Service
        /// </summary>
        /// <returns>IUsedCarBranch_SalesPromotionInfoService Service基类</returns>
        public IDAL.IUsedCarBranch_SalesPromotionInfoService CreateUsedCarBranch_SalesPromotionInfoService()
        {
            // UsedCarBranch_SalesPromotionInfoService is built independently of
            // UsedCarBranchInfoService, so no branch object is given to it.
            return new SQLServerDAL.UsedCarBranch_SalesPromotionInfoService();
        }

        /// <summary>
        /// 创建二手车商铺分支Service
        /// </summary>
        /// <returns>IUsedCarBranchInfoService Service基类</returns>
        public IDAL.IUsedCarBranchInfoService CreateUsedCarBranchInfoService()
        {
            // UsedCarBranchInfoService must implement its interface for the implicit return
            // conversion to compile.
            return new SQLServerDAL.UsedCarBranchInfoService();
        }

        /// <summary>
        /// 创建二手车品牌图片Service
        /// </summary>
        /// <returns>IUsedCarImgInfoService Service基类</returns>
        public IDAL.IUsedCarImgInfoService CreateUsedCarImgInfoService()
        {
            // UsedCarImgInfoService has no underscore and is a different class from
            // UsedCar_ImgService above.
            return new SQLServerDAL.UsedCarImgInfoService();
        }

        /// <summary>
        /// 创建二手车品牌Service
        /// </summary>
        /// <returns>IUsedCarInfoService Service基类</returns>
        public IDAL.IUsedCarInfoService CreateUsedCarInfoService()
        {
            // A fresh UsedCarInfoService is made per call, with no link to the image service made
            // here.
            return new SQLServerDAL.UsedCarInfoService();
        }

        /// <summary>
        /// 创建人员信息Service
        /// </summary>
        /// <returns>IUserInfoService Service基类</returns>
        public IDAL.IUserInfoService CreateUserInfoService()
        {
            // UserInfoService is created with no arguments, and the factory keeps no reference to
            // it.
            return new SQLServerDAL.UserInfoService(); //SQL Service层
        }

        /// <summary>
        /// 创建人员号码Service
        /// </summary>
        /// <returns>IUserNumInfoService Service基类</returns>
        public IDAL.IUserNumInfoService CreateUserNumInfoService()
        {
            // UserNumInfoService is separate from UserInfoService and UnionNumInfoService; each
            // method builds only its own class.
            return new SQLServerDAL.UserNumInfoService();
        }

        /// <summary>
        /// 创建权限管理Service
        /// </summary>
        /// <returns>IUserTypeInfoService Service基类</returns>
        public IDAL.IUserTypeInfoService CreateUserTypeInfoService()
        {
            // Each UserTypeInfoService is new, so instance fields set by one caller never reach
            // another.
            return new SQLServerDAL.UserTypeInfoService();
        }

        /// <summary>
        /// 创建页面设计网银和版权Service
        /// </summary>
        /// <returns>IWebButtomInfoService Service基类</returns>
        public IDAL.IWebButtomInfoService CreateWebButtomInfoService()
        {
            // WebButtomInfoService is spelled as the class declares it, and the interface uses the
            // same spelling.
            return new SQLServerDAL.WebButtomInfoService();
        }

        /// <summary>
        /// 创建系统设置Service
        /// </summary>
        /// <returns>IWebConfigInfoService Service基类</returns>
        public IDAL.IWebConfigInfoService CreateWebConfigInfoService()
        {
            // WebConfigInfoService is constructed on every call, so callers wanting one shared
            // instance must store it themselves.
            return new SQLServerDAL.WebConfigInfoService();
        }

        /// <summary>
        /// 创建招投标Service
        /// </summary>
        /// <returns>IMidalio_BiddingInfoService Service基类</returns>
        public IDAL.IMidalio_BiddingInfoService CreateMidalio_BiddingInfoService()
        {
            // Midalio_BiddingInfoService is returned typed as its interface, hiding the
            // SQLServerDAL class.
            return new SQLServerDAL.Midalio_BiddingInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IMidalio_CarportNeedInfoService Service基类</returns>
        public IDAL.IMidalio_CarportNeedInfoService CreateMidalio_CarportNeedInfoService()
        {
            // The summary names no entity, so Midalio_CarportNeedInfoService is identified only by
            // its type name; it is not the same class as Midalio_NeedCarportInfoService.
            return new SQLServerDAL.Midalio_CarportNeedInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IMidalio_FixtureNeedInfoService Service基类</returns>
        public IDAL.IMidalio_FixtureNeedInfoService CreateMidalio_FixtureNeedInfoService()
        {
            // The summary gives no entity name, so Midalio_FixtureNeedInfoService is known only by
            // its type name.
            return new SQLServerDAL.Midalio_FixtureNeedInfoService();
        }

        /// <summary>
        /// 创建文章基础表Service
        /// </summary>
        /// <returns>IMidalio_InformationService Service基类</returns>
        public IDAL.IMidalio_InformationService CreateMidalio_InformationService()
        {
            // A new Midalio_InformationService is allocated every call, and constructor exceptions
            // reach the caller.
            return new SQLServerDAL.Midalio_InformationService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IMidalio_MessageInfoService Service基类</returns>
        public IDAL.IMidalio_MessageInfoService CreateMidalio_MessageInfoService()
        {
            // Midalio_MessageInfoService is built apart from the reply service below, with no link
            // made here.
            return new SQLServerDAL.Midalio_MessageInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>IMidalio_MessageReplayInfoService Service基类</returns>
        public IDAL.IMidalio_MessageReplayInfoService CreateMidalio_MessageReplayInfoService()
        {
            // The summary names no entity, so Midalio_MessageReplayInfoService is identified only
            // by its type name.
            return new SQLServerDAL.Midalio_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建需求停车位Service
        /// </summary>
        /// <returns>IMidalio_NeedCarportInfoService Service基类</returns>
        public IDAL.IMidalio_NeedCarportInfoService CreateMidalio_NeedCarportInfoService()
        {
            // Midalio_NeedCarportInfoService differs from Sydania_NeedCarportInfoService; each
            // prefix maps to its own class.
            return new SQLServerDAL.Midalio_NeedCarportInfoService();
        }

        /// <summary>
        /// 创建地产项目估算表Service
        /// </summary>
        /// <returns>IMidalio_ProjectInfoService Service基类</returns>
        public IDAL.IMidalio_ProjectInfoService CreateMidalio_ProjectInfoService()
        {
            // Midalio_ProjectInfoService needs an accessible parameterless constructor, as nothing
            // is passed in.
            return new SQLServerDAL.Midalio_ProjectInfoService();
        }

        /// <summary>
        /// 创建出租停车位Service
        /// </summary>
        /// <returns>IMidalio_SellCarportInfoService Service基类</returns>
        public IDAL.IMidalio_SellCarportInfoService CreateMidalio_SellCarportInfoService()
        {
            // Midalio_SellCarportInfoService and Midalio_SellOrHireCarportInfoService are separate
            // classes from separate methods.
            return new SQLServerDAL.Midalio_SellCarportInfoService();
        }

        /// <summary>
        /// 创建出租出售停车位Service
        /// </summary>
        /// <returns>IMidalio_SellOrHireCarportInfoService Service基类</returns>
        public IDAL.IMidalio_SellOrHireCarportInfoService CreateMidalio_SellOrHireCarportInfoService()
        {
            // A distinct Midalio_SellOrHireCarportInfoService is returned per call, never a shared
            // one.
            return new SQLServerDAL.Midalio_SellOrHireCarportInfoService();
        }

        /// <summary>
        /// 创建电商商品Service
        /// </summary>
        /// <returns>IMidalio_ShoppingInfoService Service基类</returns>
        public IDAL.IMidalio_ShoppingInfoService CreateMidalio_ShoppingInfoService()
        {
            // Midalio_ShoppingInfoService is constructed fresh, and the factory sets nothing on
            // it.
            return new SQLServerDAL.Midalio_ShoppingInfoService();
        }

        /// <summary>
        /// 创建房产估价用户Service
        /// </summary>
        /// <returns>IMidalioUserInfoService Service基类</returns>
        public IDAL.IMidalioUserInfoService CreateMidalioUserInfoService()
        {
            // MidalioUserInfoService has no underscore after the prefix and must match the
            // declared class exactly.
            return new SQLServerDAL.MidalioUserInfoService();
        }

        /// <summary>
        /// 创建汽车租赁评估Service
        /// </summary>
        /// <returns>ISelrolio_AssessInfoService Service基类</returns>
        public IDAL.ISelrolio_AssessInfoService CreateSelrolio_AssessInfoService()
        {
            // Selrolio_AssessInfoService is created anew per call and owned by the caller from
            // then on.
            return new SQLServerDAL.Selrolio_AssessInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_CarStatuService Service基类</returns>
        public IDAL.ISelrolio_CarStatuService CreateSelrolio_CarStatuService()
        {
            // Selrolio_CarStatuService is spelled as the class declares it, and the interface uses
            // the same spelling.
            return new SQLServerDAL.Selrolio_CarStatuService();
        }

        /// <summary>
        /// 创建评估Service
        /// </summary>
        /// <returns>ISelrolio_ContentmentInfoService Service基类</returns>
        public IDAL.ISelrolio_ContentmentInfoService CreateSelrolio_ContentmentInfoService()
        {
            // Selrolio_ContentmentInfoService is built independently, with no link to the assess
            // service above.
            return new SQLServerDAL.Selrolio_ContentmentInfoService();
        }

        /// <summary>
        /// 创建汽车租赁经营Service
        /// </summary>
        /// <returns>ISelrolio_HireCarInfoService Service基类</returns>
        public IDAL.ISelrolio_HireCarInfoService CreateSelrolio_HireCarInfoService()
        {
            // A new Selrolio_HireCarInfoService comes back per call, typed only as its interface.
            return new SQLServerDAL.Selrolio_HireCarInfoService();
        }

        /// <summary>
        /// 创建图片管理Service
        /// </summary>
        /// <returns>ISelrolio_ImgService Service基类</returns>
        public IDAL.ISelrolio_ImgService CreateSelrolio_ImgService()
        {
            // Selrolio_ImgService is constructed with no arguments, and any constructor exception
            // propagates.
            return new SQLServerDAL.Selrolio_ImgService();
        }

        /// <summary>
        /// 创建留言Service
        /// </summary>
        /// <returns>ISelrolio_MessageInfoService Service基类</returns>
        public IDAL.ISelrolio_MessageInfoService CreateSelrolio_MessageInfoService()
        {
            // This summary is shared with the Zalvetro, Fs and Beltefen message methods; the class
            // built here is Selrolio_MessageInfoService.
            return new SQLServerDAL.Selrolio_MessageInfoService();
        }

        /// <summary>
        /// 创建留言回复Service
        /// </summary>
        /// <returns>ISelrolio_MessageReplayInfoService Service基类</returns>
        public IDAL.ISelrolio_MessageReplayInfoService CreateSelrolio_MessageReplayInfoService()
        {
            // The summary matches CreateBeltefen_MessageReplayInfoService, but this returns
            // ISelrolio_MessageReplayInfoService.
            return new SQLServerDAL.Selrolio_MessageReplayInfoService();
        }

        /// <summary>
        /// 创建我要求购Service
        /// </summary>
        /// <returns>ISelrolio_NeedCarInfoService Service基类</returns>
        public IDAL.ISelrolio_NeedCarInfoService CreateSelrolio_NeedCarInfoService()
        {
            // Selrolio_NeedCarInfoService is separate from Selrolio_NeedProductInfoService below,
            // and each has its own method.
            return new SQLServerDAL.Selrolio_NeedCarInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_NeedProductInfoService Service基类</returns>
        public IDAL.ISelrolio_NeedProductInfoService CreateSelrolio_NeedProductInfoService()
        {
            // The summary names no entity, so Selrolio_NeedProductInfoService is identified only
            // by its type name.
            return new SQLServerDAL.Selrolio_NeedProductInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_NetPointService Service基类</returns>
        public IDAL.ISelrolio_NetPointService CreateSelrolio_NetPointService()
        {
            // Selrolio_NetPointService is created fresh, and the factory keeps no reference to it.
            return new SQLServerDAL.Selrolio_NetPointService();
        }

        /// <summary>
        /// 创建系统新闻Service
        /// </summary>
        /// <returns>ISelrolio_NewsInfoService Service基类</returns>
        public IDAL.ISelrolio_NewsInfoService CreateSelrolio_NewsInfoService()
        {
            // The summary matches CreateFs_NewsInfoService, yet this line builds
            // Selrolio_NewsInfoService.
            return new SQLServerDAL.Selrolio_NewsInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_OperationInfoService Service基类</returns>
        public IDAL.ISelrolio_OperationInfoService CreateSelrolio_OperationInfoService()
        {
            // Selrolio_OperationInfoService differs from the unprefixed OperationInfoService built
            // earlier.
            return new SQLServerDAL.Selrolio_OperationInfoService();
        }

        /// <summary>
        /// 创建促销信息Service
        /// </summary>
        /// <returns>ISelrolio_PromotionsInfoService Service基类</returns>
        public IDAL.ISelrolio_PromotionsInfoService CreateSelrolio_PromotionsInfoService()
        {
            // The same summary appears on the Fs and Pjyps promotion methods; this one returns
            // ISelrolio_PromotionsInfoService.
            return new SQLServerDAL.Selrolio_PromotionsInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_CarInfoService Service基类</returns>
        public IDAL.ISelrolio_CarInfoService CreateSelrolio_CarInfoService()
        {
            // Selrolio_CarInfoService is built independently of the car-order and car-type
            // services that follow.
            return new SQLServerDAL.Selrolio_CarInfoService();
        }

        /// <summary>
        /// 创建汽车预约Service
        /// </summary>
        /// <returns>ISelrolio_carOrderInfoService Service基类</returns>
        public IDAL.ISelrolio_carOrderInfoService CreateSelrolio_carOrderInfoService()
        {
            // The lowercase c in Selrolio_carOrderInfoService must match the declared names
            // exactly, since C# is case-sensitive.
            return new SQLServerDAL.Selrolio_carOrderInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_carTypeInfoService Service基类</returns>
        public IDAL.ISelrolio_carTypeInfoService CreateSelrolio_carTypeInfoService()
        {
            // A new Selrolio_carTypeInfoService is returned each call, with no instance shared.
            return new SQLServerDAL.Selrolio_carTypeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_chexingInfoService Service基类</returns>
        public IDAL.ISelrolio_chexingInfoService CreateSelrolio_chexingInfoService()
        {
            // Selrolio_chexingInfoService is constructed without arguments and given no brand
            // object by this factory.
            return new SQLServerDAL.Selrolio_chexingInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_pinpaiInfoService Service基类</returns>
        public IDAL.ISelrolio_pinpaiInfoService CreateSelrolio_pinpaiInfoService()
        {
            // Selrolio_pinpaiInfoService is created separately from the chexing service, with no
            // link made here.
            return new SQLServerDAL.Selrolio_pinpaiInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_voucherTypeInfoService Service基类</returns>
        public IDAL.ISelrolio_voucherTypeInfoService CreateSelrolio_voucherTypeInfoService()
        {
            // Selrolio_voucherTypeInfoService needs an accessible parameterless constructor for
            // this line to compile.
            return new SQLServerDAL.Selrolio_voucherTypeInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_zucheLxInfoService Service基类</returns>
        public IDAL.ISelrolio_zucheLxInfoService CreateSelrolio_zucheLxInfoService()
        {
            // Selrolio_zucheLxInfoService and Selrolio_ZucheTypeInfoService differ in case and
            // suffix, and each must be named exactly.
            return new SQLServerDAL.Selrolio_zucheLxInfoService();
        }

        /// <summary>
        /// 创建Service
        /// </summary>
        /// <returns>ISelrolio_ZucheTypeInfoService Service基类</returns>
        public IDAL.ISelrolio_ZucheTypeInfoService CreateSelrolio_ZucheTypeInfoService()
        {
            // The capital Z in Selrolio_ZucheTypeInfoService must match its declaration, unlike
            // the lowercase zucheLx name above.
            return new SQLServerDAL.Selrolio_ZucheTypeInfoService();
        }

        /// <summary>
        /// 创建汽车租赁经营用户Service
        /// </summary>
        /// <returns>ISelrolioUserInfoService Service基类</returns>
        public IDAL.ISelrolioUserInfoService CreateSelrolioUserInfoService()
        {
            // SelrolioUserInfoService is the last service built here: it is new on every call,
            // never null, and returned typed only as its interface.
            return new SQLServerDAL.SelrolioUserInfoService();
        }
    }
}
