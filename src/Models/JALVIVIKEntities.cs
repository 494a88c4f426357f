/*
 * Gives database access through Entity Framework 6. Constructing the context reads the
 * JALVIVIKEntities connection string. Each DbSet property below is the entry point for querying,
 * adding or removing one entity type, and pending changes are written in one call to SaveChanges.
 * The model comes from mapping metadata rather than from these classes, which is why
 * OnModelCreating refuses to run. An instance tracks every entity it loads and is not thread-safe,
 * so one instance should serve one unit of work and then be disposed.
 */
namespace FIFTHMVC.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class JALVIVIKEntities : DbContext
    {
        /// <summary>
        /// Connection is read by the name JALVIVIKEntities from the configuration file; a missing entry
        /// fails when the context is first used.
        /// </summary>
        public JALVIVIKEntities()
            : base("name=JALVIVIKEntities")
        {
        }
    
        /// <summary>
        /// EF6 calls this only when it builds the model by Code First convention from the classes.
        /// With a connection string that names mapping metadata it is skipped, so reaching it means
        /// the configured connection does not carry that metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops Entity Framework from inferring a different model from the entity
            // classes and using that model against the database.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// EF assigns a set instance to every DbSet property with a public setter when the context
        /// is constructed, so these are non-null without being initialised here. Reading a property
        /// runs no query; enumerating a LINQ query over it does.
        /// </summary>
        public virtual DbSet<CH01_Member> CH01_Member { get; set; }
        public virtual DbSet<CH02_Group> CH02_Group { get; set; }
        public virtual DbSet<CH03_GroupMember> CH03_GroupMember { get; set; }
        public virtual DbSet<CH04_Room> CH04_Room { get; set; }
        public virtual DbSet<CH06_Message> CH06_Message { get; set; }
        public virtual DbSet<CH07_Friend> CH07_Friend { get; set; }
        public virtual DbSet<CM01_SnapSearch> CM01_SnapSearch { get; set; }
        public virtual DbSet<CM05_Region> CM05_Region { get; set; }
        public virtual DbSet<CM06_Province> CM06_Province { get; set; }
        public virtual DbSet<CM07_Ampur> CM07_Ampur { get; set; }
        public virtual DbSet<CM08_Tumbon> CM08_Tumbon { get; set; }
        public virtual DbSet<CM13_Country> CM13_Country { get; set; }
        public virtual DbSet<EM01_Group> EM01_Group { get; set; }
        public virtual DbSet<EM03_Template> EM03_Template { get; set; }
        public virtual DbSet<EM04_Contact> EM04_Contact { get; set; }
        /// <summary>
        /// MB01_MobileInfo, MB02_MobileOS and MB03_MobileApplication are linked through virtual
        /// navigation properties. With EF6's default proxy and lazy-loading settings, a related row
        /// loads on first access, at one query per access unless Include is used.
        /// </summary>
        public virtual DbSet<MB01_MobileInfo> MB01_MobileInfo { get; set; }
        public virtual DbSet<MB02_MobileOS> MB02_MobileOS { get; set; }
        public virtual DbSet<MB03_MobileApplication> MB03_MobileApplication { get; set; }
        /// <summary>
        /// N255508 uses decimal ids and string person ids, unlike the int-based INEWSNT01_News2 set
        /// further down, so values copied between the two need converting.
        /// </summary>
        public virtual DbSet<N255508> N255508 { get; set; }
        /// <summary>
        /// The NT01 news sets here and the ARCHIVE_NT01 sets further down are distinct DbSet
        /// properties with distinct entity classes. A row added through one set is saved through
        /// that set's mapping only.
        /// </summary>
        public virtual DbSet<NT01_News> NT01_News { get; set; }
        public virtual DbSet<NT01_NewsVersion> NT01_NewsVersion { get; set; }
        public virtual DbSet<NT01_ViewNews> NT01_ViewNews { get; set; }
        public virtual DbSet<NT02_NewsType> NT02_NewsType { get; set; }
        public virtual DbSet<NT03_NewsSubType> NT03_NewsSubType { get; set; }
        public virtual DbSet<NT04_Category> NT04_Category { get; set; }
        public virtual DbSet<NT05_Policy> NT05_Policy { get; set; }
        public virtual DbSet<NT06_MoreType> NT06_MoreType { get; set; }
        public virtual DbSet<NT07_Project> NT07_Project { get; set; }
        public virtual DbSet<NT08_PublicType> NT08_PublicType { get; set; }
        public virtual DbSet<NT10_VDO> NT10_VDO { get; set; }
        public virtual DbSet<NT11_Picture> NT11_Picture { get; set; }
        public virtual DbSet<NT12_Voice> NT12_Voice { get; set; }
        public virtual DbSet<NT13_OtherFile> NT13_OtherFile { get; set; }
        public virtual DbSet<NT14_Script> NT14_Script { get; set; }
        public virtual DbSet<NT15_MSGBroadCast> NT15_MSGBroadCast { get; set; }
        public virtual DbSet<NT16_DailyNews> NT16_DailyNews { get; set; }
        public virtual DbSet<NT17_ScriptNewsRef> NT17_ScriptNewsRef { get; set; }
        public virtual DbSet<NT18_NewsPublic> NT18_NewsPublic { get; set; }
        public virtual DbSet<NT19_ScriptPublic> NT19_ScriptPublic { get; set; }
        public virtual DbSet<NT22_TemplateNews> NT22_TemplateNews { get; set; }
        public virtual DbSet<NT22_TVPlaylist> NT22_TVPlaylist { get; set; }
        public virtual DbSet<NT23_TVListScript> NT23_TVListScript { get; set; }
        public virtual DbSet<NT25_IOCPoint> NT25_IOCPoint { get; set; }
        public virtual DbSet<NT26_IOCIssue> NT26_IOCIssue { get; set; }
        public virtual DbSet<NT27_IOCTV> NT27_IOCTV { get; set; }
        public virtual DbSet<NT28_IOCNews> NT28_IOCNews { get; set; }
        public virtual DbSet<NT29_IOCActivity> NT29_IOCActivity { get; set; }
        public virtual DbSet<NT30_IOCActivityUse> NT30_IOCActivityUse { get; set; }
        public virtual DbSet<NT31_IOCArticle> NT31_IOCArticle { get; set; }
        public virtual DbSet<NT32_IOCWebReference> NT32_IOCWebReference { get; set; }
        public virtual DbSet<NT35_IOCWorks> NT35_IOCWorks { get; set; }
        public virtual DbSet<NT40_MeetingRecord> NT40_MeetingRecord { get; set; }
        public virtual DbSet<NT40_MeetVersion> NT40_MeetVersion { get; set; }
        public virtual DbSet<NT45_DVD> NT45_DVD { get; set; }
        public virtual DbSet<NT46_DVDPlace> NT46_DVDPlace { get; set; }
        public virtual DbSet<NT47_DVDNews> NT47_DVDNews { get; set; }
        public virtual DbSet<NT50_CG> NT50_CG { get; set; }
        public virtual DbSet<NT51_SMS> NT51_SMS { get; set; }
        public virtual DbSet<NT55_METAForm> NT55_METAForm { get; set; }
        public virtual DbSet<NT57_Faq> NT57_Faq { get; set; }
        public virtual DbSet<NT58_Comment> NT58_Comment { get; set; }
        public virtual DbSet<NT59_NewsCredit> NT59_NewsCredit { get; set; }
        public virtual DbSet<NT60_MobileCategory> NT60_MobileCategory { get; set; }
        public virtual DbSet<NT61_MobileNews> NT61_MobileNews { get; set; }
        public virtual DbSet<NT62_RelateTemplateNews> NT62_RelateTemplateNews { get; set; }
        public virtual DbSet<NT63_PublicInformation> NT63_PublicInformation { get; set; }
        public virtual DbSet<NT64_Questionnaire> NT64_Questionnaire { get; set; }
        public virtual DbSet<NT65_PublicChannel> NT65_PublicChannel { get; set; }
        public virtual DbSet<NT67_NewsLanguage> NT67_NewsLanguage { get; set; }
        public virtual DbSet<NT70_PublicDepartment> NT70_PublicDepartment { get; set; }
        public virtual DbSet<NT71_ArchiveTime> NT71_ArchiveTime { get; set; }
        public virtual DbSet<NT72_CategoryDVD> NT72_CategoryDVD { get; set; }
        public virtual DbSet<NT73_CategoryArchive> NT73_CategoryArchive { get; set; }
        public virtual DbSet<NT99_Statistic> NT99_Statistic { get; set; }
        /// <summary>
        /// JALVIVIK-prefixed role, user and province sets sit beside SC01, SC02, SC03 and CM06 sets with
        /// similar names. They are separate entity types, so a change to one does not affect the
        /// other.
        /// </summary>
        public virtual DbSet<PRDCM06_Province> PRDCM06_Province { get; set; }
        public virtual DbSet<PRDSC01_Role> PRDSC01_Role { get; set; }
        public virtual DbSet<PRDSC02_UserInRole> PRDSC02_UserInRole { get; set; }
        public virtual DbSet<PRDSC03_Users> PRDSC03_Users { get; set; }
        public virtual DbSet<RP01_Report> RP01_Report { get; set; }
        public virtual DbSet<RP02_ReportField> RP02_ReportField { get; set; }
        public virtual DbSet<RP03_ReportMapping> RP03_ReportMapping { get; set; }
        /// <summary>
        /// SC01_Role and SC03_User sit next to SC02_UserInRole, SC03_Users and SC03_User04 further
        /// down. Each is its own entity type, so code must pick the exact set by name.
        /// </summary>
        public virtual DbSet<SC01_Role> SC01_Role { get; set; }
        public virtual DbSet<SC03_User> SC03_User { get; set; }
        public virtual DbSet<SC05_PageAuthorize> SC05_PageAuthorize { get; set; }
        public virtual DbSet<SC07_Department> SC07_Department { get; set; }
        public virtual DbSet<SC17_System> SC17_System { get; set; }
        /// <summary>
        /// Several properties are named differently from their types, such as SCRIPTs for SCRIPT,
        /// sysdiagrams for sysdiagram and TNUSERS for TNUSER. Queries use the property name, while
        /// Add takes an instance of the type.
        /// </summary>
        public virtual DbSet<SCRIPT> SCRIPTs { get; set; }
        public virtual DbSet<SE01_Word> SE01_Word { get; set; }
        public virtual DbSet<SE02_Source> SE02_Source { get; set; }
        public virtual DbSet<SE03_Cache> SE03_Cache { get; set; }
        public virtual DbSet<SE04_WordSource> SE04_WordSource { get; set; }
        public virtual DbSet<SE05_Synonym> SE05_Synonym { get; set; }
        public virtual DbSet<SE06_SearchCache> SE06_SearchCache { get; set; }
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
        public virtual DbSet<TNUSER> TNUSERS { get; set; }
        /// <summary>
        /// Each ARCHIVE_ set has its own entity class. Moving a row between an NT01 set and its
        /// ARCHIVE_ counterpart therefore means copying the values into a new instance, adding it
        /// to the target set and removing the source. Doing both before one SaveChanges keeps them
        /// in the same transaction.
        /// </summary>
        public virtual DbSet<ARCHIVE_NT01_News> ARCHIVE_NT01_News { get; set; }
        public virtual DbSet<ARCHIVE_NT01_NewsVersion> ARCHIVE_NT01_NewsVersion { get; set; }
        public virtual DbSet<ARCHIVE_NT01_ViewNews> ARCHIVE_NT01_ViewNews { get; set; }
        public virtual DbSet<ARCHIVE_NT10_VDO> ARCHIVE_NT10_VDO { get; set; }
        public virtual DbSet<ARCHIVE_NT11_Picture> ARCHIVE_NT11_Picture { get; set; }
        public virtual DbSet<ARCHIVE_NT12_Voice> ARCHIVE_NT12_Voice { get; set; }
        public virtual DbSet<ARCHIVE_NT13_OtherFile> ARCHIVE_NT13_OtherFile { get; set; }
        public virtual DbSet<CM02_SessionData> CM02_SessionData { get; set; }
        public virtual DbSet<CM03_RunNumber> CM03_RunNumber { get; set; }
        public virtual DbSet<CM04_RunNumberDetail> CM04_RunNumberDetail { get; set; }
        public virtual DbSet<CM12_TitleName> CM12_TitleName { get; set; }
        /// <summary>
        /// Exposes the INEWSNT01_News2 class through its own DbSet, apart from NT01_News, so the
        /// two are queried and saved separately.
        /// </summary>
        public virtual DbSet<INEWSNT01_News2> INEWSNT01_News2 { get; set; }
        public virtual DbSet<NT41_MeetingJoin> NT41_MeetingJoin { get; set; }
        public virtual DbSet<OLDNT01_VOD> OLDNT01_VOD { get; set; }
        public virtual DbSet<PRDNN01_NewsPoint> PRDNN01_NewsPoint { get; set; }
        public virtual DbSet<PRDNN02_NewsType> PRDNN02_NewsType { get; set; }
        public virtual DbSet<PRDNN04_NewsDetail> PRDNN04_NewsDetail { get; set; }
        public virtual DbSet<PRDNN05_NewsAttach> PRDNN05_NewsAttach { get; set; }
        public virtual DbSet<SC02_UserInRole> SC02_UserInRole { get; set; }
        public virtual DbSet<SC03_User04> SC03_User04 { get; set; }
        public virtual DbSet<SC03_Users> SC03_Users { get; set; }
        public virtual DbSet<SC04_PageMenu> SC04_PageMenu { get; set; }
        /// <summary>
        /// SC04_PageMenu and SC04_PageMenus differ only by suffix, as do SC05_PageAuthorize,
        /// SC05_PageAuthorize2 and SC05_PageAuthorizes. Each is a separate entity type reached
        /// through a separate set.
        /// </summary>
        public virtual DbSet<SC04_PageMenus> SC04_PageMenus { get; set; }
        public virtual DbSet<SC05_PageAuthorize2> SC05_PageAuthorize2 { get; set; }
        public virtual DbSet<SC05_PageAuthorizes> SC05_PageAuthorizes { get; set; }
        public virtual DbSet<SC06_Branch> SC06_Branch { get; set; }
        public virtual DbSet<SC13_UserLog> SC13_UserLog { get; set; }
        public virtual DbSet<SC14_MenuLanguage> SC14_MenuLanguage { get; set; }
        /// <summary>
        /// TNNews is the set for type TNNew, and the three sets after it follow the same pattern of
        /// a plural property over a singular type.
        /// </summary>
        public virtual DbSet<TNNew> TNNews { get; set; }
        public virtual DbSet<TNNEWSTYPE> TNNEWSTYPEs { get; set; }
        public virtual DbSet<TNPOSITION> TNPOSITIONs { get; set; }
        public virtual DbSet<TNPROVINCE> TNPROVINCEs { get; set; }
        /// <summary>
        /// The VW_ZALNEVIO sets run to the end of the class and are queried like any other set. A
        /// LINQ query over one does not reach the database until it is enumerated with ToList,
        /// First or foreach.
        /// </summary>
        public virtual DbSet<VW_ZALNEVIO01_PublishNews> VW_ZALNEVIO01_PublishNews { get; set; }
        public virtual DbSet<VW_ZALNEVIO02_RawNews> VW_ZALNEVIO02_RawNews { get; set; }
        public virtual DbSet<VW_ZALNEVIO03_Video> VW_ZALNEVIO03_Video { get; set; }
        public virtual DbSet<VW_ZALNEVIO04_Picture> VW_ZALNEVIO04_Picture { get; set; }
        public virtual DbSet<VW_ZALNEVIO05_Voice> VW_ZALNEVIO05_Voice { get; set; }
        public virtual DbSet<VW_ZALNEVIO06_OtherFile> VW_ZALNEVIO06_OtherFile { get; set; }
        public virtual DbSet<VW_ZALNEVIO08_NewsCategory> VW_ZALNEVIO08_NewsCategory { get; set; }
        public virtual DbSet<VW_ZALNEVIO09_NewsCategorySub> VW_ZALNEVIO09_NewsCategorySub { get; set; }
        /// <summary>
        /// An entity type in the mapping metadata can be reached by name only through a matching
        /// property here; otherwise Set&lt;T&gt;() on the context returns its set.
        /// </summary>
        public virtual DbSet<VW_ZALNEVIO10_User> VW_ZALNEVIO10_User { get; set; }
    }
}
