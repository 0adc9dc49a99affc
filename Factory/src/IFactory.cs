namespace Factory
{
	/// <summary>
	/// 抽象工厂
	/// </summary>
	public interface IFactory
	{
        #region 家居建材
		//家居建材公司
		IDAL.ICkscsBranchInfoService CreateCkscsBranchInfoService();

		//招聘求职
		IDAL.IDorlarel_JobTypeInfoService CreateDorlarel_JobTypeInfoService();
		/// <summary>
		/// Each Dorlarel_ member returns its own interface, so adding a method to one of them, such
		/// as IDorlarel_OrderInfoService, affects only that interface's implementers and callers,
		/// not its siblings.
		/// </summary>
		IDAL.IDorlarel_GradeInfoService CreateDorlarel_GradeInfoService();
		IDAL.IDorlarel_CultivateClassInfoService CreateDorlarel_CultivateClassInfoService();
		IDAL.IDorlarel_CultivateInfoService CreateDorlarel_CultivateInfoService();
		IDAL.IDorlarel_OrderInfoService CreateDorlarel_OrderInfoService();
		IDAL.IDorlarel_PartTimeJobInfoService CreateDorlarel_PartTimeJobInfoService();
		/// <summary>
		/// IDorlarel_PartTimeJobInfoService and IDorlarel_PositionInfoService are separate return
		/// types, so one object can serve both only if it implements both interfaces.
		/// </summary>
		IDAL.IDorlarel_PositionInfoService CreateDorlarel_PositionInfoService();
		IDAL.IDorlarel_ResumeInfoService CreateDorlarel_ResumeInfoService();
		IDAL.IDorlarel_TrainInfoService CreateDorlarel_TrainInfoService();
		IDAL.IDorlarel_CerificateInfoService CreateDorlarel_CerificateInfoService();
		IDAL.IDorlarel_EmployCourseInfoService CreateDorlarel_EmployCourseInfoService();
		IDAL.IDorlarel_OutPutPersonService CreateDorlarel_OutPutPersonService();
		/// <summary>
		/// This MessageInfo and MessageReplayInfo pair is one of many. Cfjg, Sydania, Zalvetro,
		/// Beltefen, Midalio, Selrolio, Pjyps, Fs and Bxgs each declare their own pair later, and
		/// each pair is a distinct member.
		/// </summary>
		IDAL.IDorlarel_MessageInfoService CreateDorlarel_MessageInfoService();
		IDAL.IDorlarel_MessageReplayInfoService CreateDorlarel_MessageReplayInfoService();
		IDAL.IDorlarel_TypeInfoService CreateDorlarel_TypeInfoService();
		/// <summary>
		/// IDorlarel_UserInfoService is one of several user interfaces. IUserInfoService,
		/// ICfb_UserInfoService and the joined forms such as ISydaniaUserInfoService are all
		/// distinct types, so pick the right one by its exact name.
		/// </summary>
		IDAL.IDorlarel_UserInfoService CreateDorlarel_UserInfoService();
        #endregion
        #region 涉及论坛
        /// <summary>
        /// The BBS_ and Sq_ members share this region but not a prefix. A region has no effect on
        /// compilation, so moving members in or out of it changes nothing for implementers.
        /// </summary>
        IDAL.IBBS_ReplayInfoService CreateBBS_ReplayInfoService();
        IDAL.IBBS_TopicInfoService CreateBBS_TopicInfoService();
        IDAL.IBBS_TypeInfoService CreateBBS_TypeInfoService();
        /// <summary>
        /// The Sq_ names keep their lowercase parts as declared. C# names are case-sensitive, so
        /// CreateSq_TiebaService would be a different, undeclared member.
        /// </summary>
        IDAL.ISq_tiebaService CreateSq_tiebaService();
        IDAL.ISq_chexingtieziService CreateSq_chexingtieziService();
        IDAL.ISq_chexingzhutiService CreateSq_chexingzhutiService();
        IDAL.ISq_clubService CreateSq_clubService();
        IDAL.ISq_clubchengyuanService CreateSq_clubchengyuanService();
        IDAL.ISq_clubinfoService CreateSq_clubinfoService();
        IDAL.ISq_haoyouService CreateSq_haoyouService();
        IDAL.ISq_jifenService CreateSq_jifenService();
        IDAL.ISq_liuyanbanService CreateSq_liuyanbanService();
        IDAL.ISq_photoService CreateSq_photoService();
        IDAL.ISq_photoclasService CreateSq_photoclasService();
        IDAL.ISq_photonameService CreateSq_photonameService();
        IDAL.ISq_photopinglunService CreateSq_photopinglunService();
        IDAL.ISq_rizhiService CreateSq_rizhiService();
        IDAL.ISq_rizhifenleiService CreateSq_rizhifenleiService();
        IDAL.ISq_rizhipinglunService CreateSq_rizhipinglunService();
        IDAL.ISq_tiebatieziService CreateSq_tiebatieziService();
        IDAL.ISq_tiebazhutiService CreateSq_tiebazhutiService();
        #endregion
        /// <summary>
        /// These two members sit outside any region but belong with the other Selrolio members further
        /// down. Keep the names in step when renaming.
        /// </summary>
        IDAL.ISelrolio_OperationInfoService CreateSelrolio_OperationInfoService();
        /// <summary>
        /// ISelrolio_zucheLxInfoService is separate from ISelrolio_ZucheTypeInfoService further
        /// down, which capitalises Zuche, and both must be implemented.
        /// </summary>
        IDAL.ISelrolio_zucheLxInfoService CreateSelrolio_zucheLxInfoService();
        #region 器皿瓷饰
        /// <summary>
        /// Members with an underscore and members without one, such as ITalvanex_ManageInfoService and
        /// ITalvanexUserInfoService, are separate interfaces. Keep the exact spelling when implementing
        /// them.
        /// </summary>
        IDAL.ITalvanex_AdvertiseInfoService CreateTalvanex_AdvertiseInfoService();
        /// <summary>
        /// Adding a member to this list means adding a matching Create method to every IFactory
        /// implementer, SQLServerFactory included, or the build fails.
        /// </summary>
        IDAL.ITalvanex_ClassicInfoService CreateTalvanex_ClassicInfoService();
        IDAL.ITalvanex_ExhibitionInfoService CreateTalvanex_ExhibitionInfoService();
        IDAL.ITalvanex_ImgService CreateTalvanex_ImgService();
        IDAL.ITalvanex_LeaseInfoService CreateTalvanex_LeaseInfoService();
        IDAL.ITalvanex_MediaInfoService CreateTalvanex_MediaInfoService();
        IDAL.ITalvanex_NewSpaperInfoService CreateTalvanex_NewSpaperInfoService();
        IDAL.ITalvanex_OrderInfoService CreateTalvanex_OrderInfoService();
        IDAL.ITalvanex_OutSideInfoService CreateTalvanex_OutSideInfoService();
        IDAL.ITalvanex_PublicizeInfoService CreateTalvanex_PublicizeInfoService();
        /// <summary>
        /// ITalvanex_salonInfoService starts its second part in lowercase while its neighbours are
        /// capitalised, and implementers must use exactly that case.
        /// </summary>
        IDAL.ITalvanex_salonInfoService CreateTalvanex_salonInfoService();
        IDAL.ITalvanex_ServiceInfoService CreateTalvanex_ServiceInfoService();
        IDAL.ITalvanex_TelevisionInfoService CreateTalvanex_TelevisionInfoService();
        IDAL.ITalvanex_TradeInfoService CreateTalvanex_TradeInfoService();
        IDAL.ITalvanex_TypeInfoService CreateTalvanex_TypeInfoService();
        IDAL.ITalvanex_WebSiteInfoService CreateTalvanex_WebSiteInfoService();
        IDAL.ITalvanex_ManageInfoService CreateTalvanex_ManageInfoService();
        IDAL.ITalvanexUserInfoService CreateTalvanexUserInfoService();
        /// <summary>
        /// ITalvanex_MessageOnlineService is its own return type, separate from
        /// ICfjg_MessageOnlineService and IUsedCar_MessageOnlineService declared later.
        /// </summary>
        IDAL.ITalvanex_MessageOnlineService CreateTalvanex_MessageOnlineService();
        IDAL.ITalvanex_NewsInfoService CreateTalvanex_NewsInfoService();
        /// <summary>
        /// ITalvanex_SmallTypeInfoService and ITalvanex_TypeInfoService are separate from the
        /// unprefixed ISmallTypeInfoService and ITypeInfoService declared among the Sys_ members.
        /// </summary>
        IDAL.ITalvanex_SmallTypeInfoService CreateTalvanex_SmallTypeInfoService();
        #endregion
        #region 广告设计
        /// <summary>
        /// Only the first twelve members of this region carry Cfjg. From IAreaInfoService on, the
        /// region also holds unprefixed members, which are called the same way because the region
        /// only groups them for reading.
        /// </summary>
        IDAL.ICfjg_AssessInfoService CreateCfjg_AssessInfoService();
        IDAL.ICfjg_ConsultInfoService CreateCfjg_ConsultInfoService();
        IDAL.ICfjg_GoodsInfoService CreateCfjg_GoodsInfoService();
        IDAL.ICfjg_ImgService CreateCfjg_ImgService();
        /// <summary>
        /// ICfjgUserInfoService joins Cfjg to UserInfo without an underscore, unlike the other Cfjg
        /// members, and its method name follows the same spelling.
        /// </summary>
        IDAL.ICfjgUserInfoService CreateCfjgUserInfoService();
        IDAL.ICfjg_MessageInfoService CreateCfjg_MessageInfoService();
        IDAL.ICfjg_MessageOnlineService CreateCfjg_MessageOnlineService();
        IDAL.ICfjg_MessageReplayInfoService CreateCfjg_MessageReplayInfoService();
        IDAL.ICfjg_NewsInfoService CreateCfjg_NewsInfoService();
        IDAL.ICfjg_ProductService CreateCfjg_ProductService();
        IDAL.ICfjg_SellProductInfoService CreateCfjg_SellProductInfoService();
        IDAL.ICfjg_ServiceInfoService CreateCfjg_ServiceInfoService();
        /// <summary>
        /// IAreaInfoService, ICityInfoService and IProvinceInfoService are three separate members,
        /// and nothing in this interface links them.
        /// </summary>
        IDAL.IAreaInfoService CreateAreaInfoService();
        IDAL.ICityInfoService CreateCityInfoService();
        IDAL.ICreditInfoService CreateCreditInfoService();
        IDAL.IMarginInfoService CreateMarginInfoService();
        IDAL.IProvinceInfoService CreateProvinceInfoService();
        /// <summary>
        /// ITransferInfoService and ITransactInfoService differ by a few letters but are separate
        /// members, so check the full name when calling or implementing either.
        /// </summary>
        IDAL.ITransferInfoService CreateTransferInfoService();
        IDAL.IUnionNumInfoService CreateUnionNumInfoService();
        IDAL.IUserNumInfoService CreateUserNumInfoService();
        IDAL.IUserTypeInfoService CreateUserTypeInfoService();
        IDAL.IAddPersonInfoService CreateAddPersonInfoService();
        IDAL.IBankInfoService CreateBankInfoService();
        IDAL.ITransactInfoService CreateTransactInfoService();
        #endregion
        #region 博客
        /// <summary>
        /// The Blog_ members use a Message_ReplyInfo form, with an underscore and Reply, where
        /// other prefixes use MessageReplayInfo. Use the names exactly as declared.
        /// </summary>
        IDAL.IBlog_ArticleInfoService CreateBlog_ArticleInfoService();
        IDAL.IBlog_ArticleTypeInfoService CreateBlog_ArticleTypeInfoService();
        IDAL.IBlog_FriendPolicyInfoService CreateBlog_FriendPolicyInfoService();
        IDAL.IBlog_Message_ReplyInfoService CreateBlog_Message_ReplyInfoService();
        IDAL.IBlog_MessageInfoService CreateBlog_MessageInfoService();
        IDAL.IBlog_AlbumInfoService CreateBlog_AlbumInfoService();
        IDAL.IBlog_AlbumTypeInfoService CreateBlog_AlbumTypeInfoService();
        /// <summary>
        /// IBlog_Album_ImgInfoService and IBlog_Album_Img_ReviewInfoService differ only by the
        /// trailing Review part, and both are required members.
        /// </summary>
        IDAL.IBlog_Album_ImgInfoService CreateBlog_Album_ImgInfoService();
        IDAL.IBlog_Album_Img_ReviewInfoService CreateBlog_Album_Img_ReviewInfoService();
        IDAL.IBlog_Article_ReviewInfoService CreateBlog_Article_ReviewInfoService();
        #endregion
        /// <summary>
        /// From here until the next #region, the members sit outside any region. Prefixes such as
        /// Sys_, Mo_, Cfb_ and Sydania_ group them by name only.
        /// </summary>
        IDAL.IWebConfigInfoService CreateWebConfigInfoService();
        IDAL.IWebButtomInfoService CreateWebButtomInfoService();
        /// <summary>
        /// ISys_AdminInfoService and IMo_AdminInfoService are distinct admin interfaces. The caller
        /// picks one by its method name, because nothing here chooses between them.
        /// </summary>
        IDAL.ISys_AdminInfoService CreateSys_AdminInfoService();
        IDAL.IMo_TypeInfoService CreateMo_TypeInfoService();
        IDAL.IMo_AdminInfoService CreateMo_AdminInfoService();
        IDAL.IQuestionInfoService CreateQuestionInfoService();
        IDAL.ISys_AdviceInfoService CreateSys_AdviceInfoService();
        IDAL.IReview_AnswerInfoService CreateReview_AnswerInfoService();
        IDAL.ISmallTypeInfoService CreateSmallTypeInfoService();
        IDAL.ITypeInfoService CreateTypeInfoService();
        IDAL.IUserInfoService CreateUserInfoService();
        IDAL.IProductInfoService CreateProductInfoService();
        IDAL.IProduct_ImgService CreateProduct_ImgService();
        IDAL.IProduct_OrderInfoService CreateProduct_OrderInfoService();
        IDAL.ISys_NoticeInfoService CreateSys_NoticeInfoService();
        /// <summary>
        /// ISys_DorlarelNoticeInfoService belongs to the Sys_ members by name and is separate from
        /// the Dorlarel_ block at the top.
        /// </summary>
        IDAL.ISys_DorlarelNoticeInfoService CreateSys_DorlarelNoticeInfoService();
        IDAL.ISys_Hot_ProductInfoService CreateSys_Hot_ProductInfoService();
        IDAL.ISys_Product_TypeInfoService CreateSys_Product_TypeInfoService();
        IDAL.ISys_Product_SmallTypeInfoService CreateSys_Product_SmallTypeInfoService();
        /// <summary>
        /// ISys_ProductOrderService and IProduct_OrderInfoService are separate members, even though
        /// both names combine Product and Order.
        /// </summary>
        IDAL.ISys_ProductOrderService CreateSys_ProductOrderService();
        IDAL.ISys_TradeInfomationService CreateSys_TradeInfomationService();
        /// <summary>
        /// The Cfb_ members include ICfb_CfjgAcountInfoService and ICfb_SydaniaAcountInfoService,
        /// spelled Acount, and ICfb_AccountStatusInfoService, spelled Account. Each must be matched
        /// as declared.
        /// </summary>
        IDAL.ICfb_UserInfoService CreateCfb_UserInfoService();
        IDAL.ICfb_UserBalanceService CreateCfb_UserBalanceService();
        IDAL.ICfb_UserChargeRecordInfoService CreateCfb_UserChargeRecordInfoService();
        IDAL.ICfb_CfjgAcountInfoService CreateCfb_CfjgAcountInfoService();
        IDAL.ICfb_SydaniaAcountInfoService CreateCfb_SydaniaAcountInfoService();
        IDAL.ICfb_StatusInfoService CreateCfb_StatusInfoService();
        IDAL.ICfb_AccountStatusInfoService CreateCfb_AccountStatusInfoService();
        /// <summary>
        /// ISydaniaUserInfoService joins its prefix without an underscore, while the Sydania_
        /// members after it use one. More Sydania_ members follow the Zalvetro block.
        /// </summary>
        IDAL.ISydaniaUserInfoService CreateSydaniaUserInfoService();
        IDAL.ISydania_MessageInfoService CreateSydania_MessageInfoService();
        IDAL.ISydania_MessageReplayInfoService CreateSydania_MessageReplayInfoService();
        IDAL.ISydania_UseCarInfoService CreateSydania_UseCarInfoService();
        IDAL.ISydania_LookCarInfoService CreateSydania_LookCarInfoService();
        IDAL.ISydania_BuyCarInfoService CreateSydania_BuyCarInfoService();
        IDAL.ISydania_OrderCarUserInfoService CreateSydania_OrderCarUserInfoService();
        IDAL.ISydania_SellCarInfoService CreateSydania_SellCarInfoService();
        /// <summary>
        /// ISydania_SellOrHireCarportInfoService shares its name after the prefix with
        /// IMidalio_SellOrHireCarportInfoService, but the two are separate members.
        /// </summary>
        IDAL.ISydania_SellOrHireCarportInfoService CreateSydania_SellOrHireCarportInfoService();

        /// <summary>
        /// Zalvetro members follow the same layout as the Fs members further down. Both use a UserInfo
        /// interface without an underscore and the rest with one.
        /// </summary>
        IDAL.IZalvetroUserInfoService CreateZalvetroUserInfoService();
        IDAL.IZalvetro_NoticeInfoService CreateZalvetro_NoticeInfoService();
        IDAL.IZalvetro_MessageInfoService CreateZalvetro_MessageInfoService();
        IDAL.IZalvetro_MessageReplayInfoService CreateZalvetro_MessageReplayInfoService();
        IDAL.IZalvetro_NewCarInfoService CreateZalvetro_NewCarInfoService();
        IDAL.IZalvetro_SellCarInfoService CreateZalvetro_SellCarInfoService();
        IDAL.IZalvetro_CarInfoService CreateZalvetro_CarInfoService();
        IDAL.IZalvetro_AssessInfoService CreateZalvetro_AssessInfoService();
        IDAL.IZalvetro_CarImgInfoService CreateZalvetro_CarImgInfoService();
        /// <summary>
        /// IZalvetro_SydaniaOrderCarInfoService carries Sydania inside a Zalvetro_ name. It belongs
        /// to this prefix and is not one of the ISydania_ members.
        /// </summary>
        IDAL.IZalvetro_SydaniaOrderCarInfoService CreateZalvetro_SydaniaOrderCarInfoService();
        IDAL.IZalvetro_ImgService CreateZalvetro_ImgService();
        IDAL.IZalvetro_ServiceInfoService CreateZalvetro_ServiceInfoService();
        IDAL.IZalvetro_ProductService CreateZalvetro_ProductService();
        IDAL.IZalvetro_SalesPromotionInfoService CreateZalvetro_SalesPromotionInfoService();
        IDAL.IZalvetro_NewsInfoService CreateZalvetro_NewsInfoService();
        IDAL.IZalvetro_SellProductInfoService CreateZalvetro_SellProductInfoService();

        /// <summary>
        /// These Sydania members continue the Sydania block above. The ZalveTro members in between are
        /// unrelated to them despite the placement.
        /// </summary>
        IDAL.ISydania_OrderPjypUserInfoService CreateSydania_OrderPjypUserInfoService();
        /// <summary>
        /// ISydania_HireCarInfoService is separate from ISelrolio_HireCarInfoService, and
        /// ISydania_NeedCarportInfoService is separate from IMidalio_NeedCarportInfoService.
        /// </summary>
        IDAL.ISydania_HireCarInfoService CreateSydania_HireCarInfoService();
        IDAL.ISydania_HireCarUserInfoService CreateSydania_HireCarUserInfoService();
        IDAL.ISydania_StudyCarUserInfoService CreateSydania_StudyCarUserInfoService();
        IDAL.ISydania_NeedCarportInfoService CreateSydania_NeedCarportInfoService();
        /// <summary>
        /// IGroupBuyInfoService and IGroupBuyUserInfoService carry no prefix even though they sit
        /// among Sydania_ members. Placement has no effect on how they are implemented or called.
        /// </summary>
        IDAL.IGroupBuyInfoService CreateGroupBuyInfoService();
        IDAL.IGroupBuyUserInfoService CreateGroupBuyUserInfoService();
        IDAL.ISydania_BuyUsedCarInfoService CreateSydania_BuyUsedCarInfoService();
        IDAL.ISydaniaOrderUsedCarInfoService CreateSydaniaOrderUsedCarInfoService();
        //二次开发
        IDAL.IUsedCarInfoService CreateUsedCarInfoService();
        /// <summary>
        /// UsedCarInfo and OrderUsedCarInfo are different interfaces from Sydania_BuyUsedCarInfo and
        /// SydaniaOrderUsedCarInfo above. Do not merge them.
        /// </summary>
        IDAL.IOrderUsedCarInfoService CreateOrderUsedCarInfoService();
        /// <summary>
        /// Apart from ISydania_OtherInfoService, the members from here to IOperationInfoService are
        /// unprefixed. IOperationInfoService is separate from ISelrolio_OperationInfoService near
        /// the top.
        /// </summary>
        IDAL.IBranchTrainInfoService CreateBranchTrainInfoService();
        IDAL.IBroadFlackInfoService CreateBroadFlackInfoService();
        IDAL.ICanvassInfoService CreateCanvassInfoService();
        IDAL.IChainInfoService CreateChainInfoService();
        IDAL.IChangeAddressInfoService CreateChangeAddressInfoService();
        IDAL.ISydania_OtherInfoService CreateSydania_OtherInfoService();
        /// <summary>
        /// IExtendInfoService is separate from IBeltefen_ExtendInfoService below.
        /// </summary>
        IDAL.IExtendInfoService CreateExtendInfoService();
        IDAL.IMediaFlackInfoService CreateMediaFlackInfoService();
        IDAL.INetFlackInfoService CreateNetFlackInfoService();
        IDAL.IOperationInfoService CreateOperationInfoService();

        //驾驶学校
        IDAL.ISchool_NewsInfoService CreateSchool_NewsInfoService();
        /// <summary>
        /// The Beltefen_ and School_ members both fall under the driving-school comment above. The
        /// UsedCar members that follow share the block but not the prefix.
        /// </summary>
        IDAL.IBeltefen_ImgService CreateBeltefen_ImgService();
        IDAL.ISchool_ImgService CreateSchool_ImgService();
        IDAL.ISchool_ClassSetInfoService CreateSchool_ClassSetInfoService();
        IDAL.ISchool_AdmissionInfoService CreateSchool_AdmissionInfoService();
        IDAL.ISchool_SignUpOnlineInfoService CreateSchool_SignUpOnlineInfoService();
        /// <summary>
        /// ISchoolNoticeInfoService and ISchoolBranchInfoService join School to the rest of the
        /// name without an underscore, unlike the School_ members above them.
        /// </summary>
        IDAL.ISchoolNoticeInfoService CreateSchoolNoticeInfoService();
        IDAL.ISchoolBranchInfoService CreateSchoolBranchInfoService();
        /// <summary>
        /// The UsedCar members mix several forms. IUsedCarImgInfoService and IUsedCar_ImgService
        /// are two members, as are IUsedCarBranchInfoService and
        /// IUsedCarBranch_SalesPromotionInfoService.
        /// </summary>
        IDAL.IUsedCarBranchInfoService CreateUsedCarBranchInfoService();
        IDAL.IUsedCarImgInfoService CreateUsedCarImgInfoService();
        IDAL.IUsedCar_EvaluateInfoService CreateUsedCar_EvaluateInfoService();
        IDAL.IUsedCar_MessageOnlineService CreateUsedCar_MessageOnlineService();
        IDAL.IUsedCar_NewsInfoService CreateUsedCar_NewsInfoService();
        IDAL.IUsedCarBranch_SalesPromotionInfoService CreateUsedCarBranch_SalesPromotionInfoService();
        IDAL.IUsedCar_ImgService CreateUsedCar_ImgService();
        IDAL.IUsedCar_NoticeInfoService CreateUsedCar_NoticeInfoService();
        /// <summary>
        /// IBeltefen_ClassSetService has no Info part, unlike ISchool_ClassSetInfoService, and the
        /// two are separate members.
        /// </summary>
        IDAL.IBeltefen_MessageInfoService CreateBeltefen_MessageInfoService();
        IDAL.IBeltefen_MessageReplayInfoService CreateBeltefen_MessageReplayInfoService();
        IDAL.IBeltefen_ClassSetService CreateBeltefen_ClassSetService();
        IDAL.IBeltefen_StudyCarInfoService CreateBeltefen_StudyCarInfoService();
        IDAL.IBeltefen_ExtendInfoService CreateBeltefen_ExtendInfoService();
        IDAL.IBeltefen_XcznInfoService CreateBeltefen_XcznInfoService();
        IDAL.IBeltefen_JtbzInfoService CreateBeltefen_JtbzInfoService();
        IDAL.IBeltefen_XsbqInfoService CreateBeltefen_XsbqInfoService();
        IDAL.IBeltefen_SygjInfoService CreateBeltefen_SygjInfoService();
        IDAL.IBeltefen_AssessInfoService CreateBeltefen_AssessInfoService();
        IDAL.IBeltefen_ContentmentInfoService CreateBeltefen_ContentmentInfoService();
        IDAL.IBeltefen_JsjqInfoService CreateBeltefen_JsjqInfoService();
        /// <summary>
        /// IBeltefenUserInfoService has no underscore, matching the UserInfo form of Sydania and
        /// Zalvetro, while its neighbours use one.
        /// </summary>
        IDAL.IBeltefenUserInfoService CreateBeltefenUserInfoService();
        IDAL.IBeltefen_NewsInfoService CreateBeltefen_NewsInfoService();

        //外地车
        #region 外地车
        IDAL.IMidalioUserInfoService CreateMidalioUserInfoService();
        /// <summary>
        /// Names in this region are used as they stand, including IMidalio_NeedCarportInfoService next
        /// to IMidalio_CarportNeedInfoService. These are two separate members.
        /// </summary>
        IDAL.IMidalio_MessageInfoService CreateMidalio_MessageInfoService();
        IDAL.IMidalio_CarportNeedInfoService CreateMidalio_CarportNeedInfoService();
        IDAL.IMidalio_FixtureNeedInfoService CreateMidalio_FixtureNeedInfoService();
        IDAL.IMidalio_NeedCarportInfoService CreateMidalio_NeedCarportInfoService();
        IDAL.IMidalio_SellCarportInfoService CreateMidalio_SellCarportInfoService();
        /// <summary>
        /// IMidalio_SellCarportInfoService and IMidalio_SellOrHireCarportInfoService are two
        /// members, and the latter is separate from the Sydania_ member of the same ending.
        /// </summary>
        IDAL.IMidalio_SellOrHireCarportInfoService CreateMidalio_SellOrHireCarportInfoService();
        IDAL.IMidalio_InformationService CreateMidalio_InformationService();
        IDAL.IMidalio_ShoppingInfoService CreateMidalio_ShoppingInfoService();
        IDAL.IMidalio_ProjectInfoService CreateMidalio_ProjectInfoService();
        IDAL.IMidalio_BiddingInfoService CreateMidalio_BiddingInfoService();
        /// <summary>
        /// IMidalio_MessageReplayInfoService sits at the end of the region, away from
        /// IMidalio_MessageInfoService. Member order in an interface carries no meaning, so it
        /// needs no moving.
        /// </summary>
        IDAL.IMidalio_MessageReplayInfoService CreateMidalio_MessageReplayInfoService();
        #endregion
        //机动车
        #region 机动车
        IDAL.IJyz_EnergyInfoService CreateJyz_EnergyInfoService();
        /// <summary>
        /// The Jyz names vary: Jyz_ with an underscore, IJyzUserInfoService and IJyzPriceService
        /// without one, and IJyzx_SuccorInfoService with an extra x. Each must be matched exactly.
        /// </summary>
        IDAL.IJyz_NewService CreateJyz_NewService();
        IDAL.IJyzUserInfoService CreateJyzUserInfoService();
        IDAL.IJyzPriceService CreateJyzPriceService();
        IDAL.IJyzx_SuccorInfoService CreateJyzx_SuccorInfoService();
        #endregion
        IDAL.ISelrolioUserInfoService CreateSelrolioUserInfoService();
        IDAL.ISelrolio_MessageInfoService CreateSelrolio_MessageInfoService();
        IDAL.ISelrolio_MessageReplayInfoService CreateSelrolio_MessageReplayInfoService();
        IDAL.ISelrolio_chexingInfoService CreateSelrolio_chexingInfoService();
        IDAL.ISelrolio_pinpaiInfoService CreateSelrolio_pinpaiInfoService();
        IDAL.ISelrolio_voucherTypeInfoService CreateSelrolio_voucherTypeInfoService();
        IDAL.ISelrolio_CarInfoService CreateSelrolio_CarInfoService();
        IDAL.ISelrolio_HireCarInfoService CreateSelrolio_HireCarInfoService();
        IDAL.ISelrolio_NeedCarInfoService CreateSelrolio_NeedCarInfoService();
        IDAL.ISelrolio_NeedProductInfoService CreateSelrolio_NeedProductInfoService();

        /// <summary>
        /// The Selrolio_ members mix lowercase starts, such as carOrderInfo and carTypeInfo, with
        /// capitalised ones. The exact case must match in implementers.
        /// </summary>
        IDAL.ISelrolio_carOrderInfoService CreateSelrolio_carOrderInfoService();
        IDAL.ISelrolio_carTypeInfoService CreateSelrolio_carTypeInfoService();
        IDAL.ISelrolio_AssessInfoService CreateSelrolio_AssessInfoService();
        IDAL.ISelrolio_NewsInfoService CreateSelrolio_NewsInfoService();
        IDAL.ISelrolio_ContentmentInfoService CreateSelrolio_ContentmentInfoService();
        IDAL.ISelrolio_PromotionsInfoService CreateSelrolio_PromotionsInfoService();
        IDAL.ISelrolio_ZucheTypeInfoService CreateSelrolio_ZucheTypeInfoService();
        /// <summary>
        /// ISelrolio_CarStatuService ends in Statu as declared, so a method named with Status would
        /// not implement it.
        /// </summary>
        IDAL.ISelrolio_CarStatuService CreateSelrolio_CarStatuService();
        IDAL.ISelrolio_ImgService CreateSelrolio_ImgService();

        /// <summary>
        /// ISelrolio_NetPointService still belongs to the Selrolio_ prefix after the blank line,
        /// because blank lines and regions are layout only.
        /// </summary>
        IDAL.ISelrolio_NetPointService CreateSelrolio_NetPointService();
        IDAL.IDbjg_UserInfoService CreateDbjg_UserInfoService();
        IDAL.IDbjg_ListInfoService CreateDbjg_ListInfoService();
        /// <summary>
        /// ICarBrandInfoService and ICarSeriesInfoService are unprefixed and separate from prefixed
        /// car members such as ISelrolio_CarInfoService.
        /// </summary>
        IDAL.ICarBrandInfoService CreateCarBrandInfoService();
        IDAL.ICarSeriesInfoService CreateCarSeriesInfoService();
        IDAL.IPjyps_ImgService CreatePjyps_ImgService();
        IDAL.IHonestyInfoService CreateHonestyInfoService();
        IDAL.IPjyps_NoticeInfoService CreatePjyps_NoticeInfoService();
        IDAL.IPjyps_SalesPromotionInfoService CreatePjyps_SalesPromotionInfoService();
        IDAL.IPjyps_NewsInfoService CreatePjyps_NewsInfoService();
        IDAL.IPjyps_MessageInfoService CreatePjyps_MessageInfoService();
        IDAL.IPjyps_MessageReplayInfoService CreatePjyps_MessageReplayInfoService();
        IDAL.IPjypsUserInfoService CreatePjypsUserInfoService();
        /// <summary>
        /// IPjyp_AssessInfoService drops the s used by the Pjyps members above, and
        /// CreatePjyp_AssessInfoService matches that spelling.
        /// </summary>
        IDAL.IPjyp_AssessInfoService CreatePjyp_AssessInfoService();
        #region 服饰购
        /// <summary>
        /// The Fs members follow the same set as the Zalvetro members, each as its own interface, so a
        /// change to one set is not reflected in the other.
        /// </summary>
        IDAL.IFs_CarInfoService CreateFs_CarInfoService();
        IDAL.IFs_SydaniaOrderCarInfoService CreateFs_SydaniaOrderCarInfoService();
        IDAL.IFs_ImgService CreateFs_ImgService();
        IDAL.IFs_MessageInfoService CreateFs_MessageInfoService();
        IDAL.IFs_MessageReplayInfoService CreateFs_MessageReplayInfoService();
        IDAL.IFsUserInfoService CreateFsUserInfoService();
        IDAL.IFs_NewsInfoService CreateFs_NewsInfoService();
        /// <summary>
        /// IFsServiceInfoService has no underscore, while IZalvetro_ServiceInfoService has one. Fs
        /// leaves it out for both UserInfo and ServiceInfo.
        /// </summary>
        IDAL.IFsServiceInfoService CreateFsServiceInfoService();
        IDAL.IFs_NoticeInfoService CreateFs_NoticeInfoService();
        IDAL.IFs_SalesPromotionInfoService CreateFs_SalesPromotionInfoService();
        IDAL.IFs_CarImgInfoService CreateFs_CarImgInfoService();
        /// <summary>
        /// IFs_OrderCarInfoService and IFs_ContentmentInfoService have no Zalvetro_ counterpart,
        /// and IZalvetro_NewCarInfoService and IZalvetro_SellCarInfoService have no Fs_
        /// counterpart.
        /// </summary>
        IDAL.IFs_OrderCarInfoService CreateFs_OrderCarInfoService();
        IDAL.IFs_ProductService CreateFs_ProductService();
        IDAL.IFs_SellProductInfoService CreateFs_SellProductInfoService();
        IDAL.IFs_AssessInfoService CreateFs_AssessInfoService();
        IDAL.IFs_ContentmentInfoService CreateFs_ContentmentInfoService();
        #endregion

        /// <summary>
        /// IBigTypeInfoService is separate from ITypeInfoService and ISmallTypeInfoService, which
        /// are declared among the Sys_ members.
        /// </summary>
        IDAL.IBigTypeInfoService CreateBigTypeInfoService();
        /// <summary>
        /// IBxgsBranchInfoService has no underscore, like ICkscsBranchInfoService at the top, while
        /// the other Bxgs members use Bxgs_.
        /// </summary>
        IDAL.IBxgsBranchInfoService CreateBxgsBranchInfoService();
        IDAL.IBxgs_InformationService CreateBxgs_InformationService();
        IDAL.IBxgs_LoreInfoService CreateBxgs_LoreInfoService();
        IDAL.IBxgs_CoverListService CreateBxgs_CoverListService();
        IDAL.IBxgs_MessageInfoService CreateBxgs_MessageInfoService();
        IDAL.IBxgs_MessageReplayInfoService CreateBxgs_MessageReplayInfoService();
        IDAL.IBxgs_ReferInfoService CreateBxgs_ReferInfoService();
        IDAL.IBxgs_BxAmendService CreateBxgs_BxAmendService();
        /// <summary>
        /// IBxgs_BxTransactInfoService is separate from the unprefixed ITransactInfoService. A
        /// member added after it must also be implemented by SQLServerFactory.
        /// </summary>
        IDAL.IBxgs_BxTransactInfoService CreateBxgs_BxTransactInfoService();
    }
}
