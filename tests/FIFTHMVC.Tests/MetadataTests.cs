using System.Linq;
using System.Web.Mvc;
using FIFTHMVC.Areas.Workspaces.Controllers;
using FIFTHMVC.Models;
using Xunit;

namespace FIFTHMVC.Tests
{
    public class MetadataTests
    {
        public MetadataTests()
        {
            TestSite.ResetDatabase();
        }

        private static ActionResult Post(string userName, string keyword, string mediaId = "V001")
        {
            var controller = TestSite.Join(new MetadataController(), userName);
            var form = new FormCollection { { "NewsID", "INEWS0001" }, { "MediaID", mediaId }, { "DataFieldID", "DF02" }, { "Keyword", keyword } };
            return controller.Create(TestSite.Bind<CreateNewsMetadata>(controller, form), form);
        }

        private static tblMETAMapping[] Tags(string keyword)
        {
            return new FIFTHDBEntities().tblMETAMappings.Where(m => m.Keyword == keyword).ToArray();
        }

        [Fact]
        public void CreateOffersActiveDataFieldsByTitle()
        {
            var result = (ViewResult)TestSite.Join(new MetadataController(), "somchai").Create("INEWS0001", "V001");
            Assert.Equal(new[] { "DF01", "DF02", "DF03", "DF04" }, ((SelectList)result.ViewData["modelDataField"]).Select(i => i.Value).ToArray());
            Assert.Equal("V001", ((CreateNewsMetadata)result.Model).MediaID);
        }

        [Fact]
        public void PostStoresTheTagOnceAsTheSignedInUser()
        {
            Assert.Equal("success", ((ViewResult)Post("somchai", "ทำเนียบรัฐบาล")).ViewName);
            var tag = Tags("ทำเนียบรัฐบาล").Single();
            Assert.Equal(36, tag.SysId.Length);
            Assert.Equal(new[] { "INEWS0001", "V001", "DF02", "1", "1" }, new[] { tag.NewsId, tag.MediaId, tag.DataFieldId, tag.CreatedQuoteSysId, tag.LastModifiedQuoteSysId });
            Assert.True(tag.isActive);
            Assert.Equal("duplicate", ((ViewResult)Post("somchai", "ทำเนียบรัฐบาล")).ViewName);
            Assert.Single(Tags("ทำเนียบรัฐบาล"));
        }

        [Theory]
        [InlineData("somchai", "")]
        [InlineData("nobody", "ทำเนียบรัฐบาล")]
        public void EmptyKeywordOrUnknownUserGivesTheFormAgainAndStoresNothing(string userName, string keyword)
        {
            var result = (ViewResult)Post(userName, keyword);
            Assert.IsType<CreateNewsMetadata>(result.Model);
            Assert.Equal(4, ((SelectList)result.ViewData["modelDataField"]).Count());
            Assert.Empty(Tags("ทำเนียบรัฐบาล"));
            if (keyword == "") Assert.Equal("กรุณาระบุรายละเอียด", result.ViewData.ModelState["Keyword"].Errors.Single().ErrorMessage);
        }

        [Fact]
        public void EditShowsTheStoredTagOfThatMedia()
        {
            var tag = (tblMETAMapping)((ViewResult)TestSite.Join(new MetadataController()).Edit("MAP01", "INEWS0001", "V001")).Model;
            Assert.Equal("นายกรัฐมนตรี", tag.Keyword);
            Assert.Null(((ViewResult)TestSite.Join(new MetadataController()).Edit("MAP01", "INEWS0001", "P001")).Model);
        }

        [Fact]
        public void CheckExistsRefusesAKeywordTakenForThatMediaAndField()
        {
            var controller = TestSite.Join(new MetadataController());
            Assert.Equal(true, controller.CheckExists("V001", "DF01", "อื่น").Data);
            Assert.Equal("  'นายกรัฐมนตรี' มีการใช้งานแล้ว", controller.CheckExists("V001", "DF01", "นายกรัฐมนตรี").Data);
            Assert.Equal(true, controller.CheckExists("P001", "DF01", "นายกรัฐมนตรี").Data);
        }
    }
}
