/*
 * Drives the site's product administration pages through a WebFormsClient logged in as
 * administrator, and checks the returned HTML and, in places, the records read back through the
 * BLL. NewName adds a random ten-character suffix, so each run works on rows of its own and can
 * find them in drop-down lists by their text. AddAndRename chains the three type levels: each new
 * type's id is posted as the parent of the next, and deletion runs in the reverse order, smallest
 * type first. Other tests seed rows directly through the BLL and then search, edit or delete them
 * through the pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>
    /// The site administration's products: the product types with their big and small types, the parts
    /// sellers' products, and the site's own products, through the running site.
    /// </summary>
    public class SiteProductTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test starts with a client of its
        /// own.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// Formatting a Guid with "N" gives 32 hex characters, and the first 10 are kept, so names
        /// stay unique across runs without growing long.
        /// </summary>
        private static string NewName() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Maps an option's visible text back to its value, the id, in the named list. First throws
        /// when the text is missing, which fails the test, and takes the earliest option when the
        /// text appears twice.
        /// </summary>
        private static string IdOf(WebPage page, string list, string text) => page.Options(list).First(o => o.Value == text).Key;



        private WebFormsClient Administrator()
        {
            // The login must answer with a redirect (302), so a failed login stops the test here
            // rather than surfacing later as a page error.
            Assert.Equal(302, client.LogInAsAdministrator().Status);
            return client;
        }

        /// <summary>Adds the name on the type page (refused a second time), renames it and returns its id.</summary>
        private string AddAndRename(string page, string list, string addField, string addButton, string updateField, string updateButton, string name, params string[] parent)
        {
            // Parent field and id pairs come first, then the name field. For example, parent
            // {"ddlNewTypeInfo", type} gives Values("ddlNewTypeInfo", type, addField, name).
            var add = Values(parent.Concat(new[] { addField, name }).ToArray());
            // Each post starts from a fresh GET of the page, so both posts carry the same values.
            Assert.Contains("添加成功", client.Submit(client.Get(page), addButton, add).Body);
            Assert.Contains("已存在", client.Submit(client.Get(page), addButton, add).Body);
            var form = client.Get(page);
            string id = IdOf(form, list, name);
            // Selecting the row's id in the list and posting btnUpdate loads the name into the
            // update field, which is checked before the rename.
            form = client.Submit(form, "btnUpdate", Values(list, id));
            Assert.Equal(name, form.Fields[updateField]);
            Assert.Contains("修改成功", client.Submit(form, updateButton, Values(updateField, name + "新")).Body);
            // The option is looked up again by id, which proves the rename changed the same row
            // rather than adding a new one.
            Assert.Equal(name + "新", client.Get(page).Options(list).First(o => o.Key == id).Value);
            // Callers use the returned id as the parent of the next level or to delete the row.
            return id;
        }

        [Fact]
        public void TypesBigTypesAndSmallTypesAreAddedRenamedAndDeleted()
        {
            // One suffix is shared by all three levels, and each level gets a different prefix so
            // their option texts differ.
            string name = NewName();
            Administrator();
            const string types = "uadmin/fitadmin/ProductTypeManage.aspx", bigTypes = "uadmin/fitadmin/ProductBigTypeManage.aspx",
                smallTypes = "uadmin/fitadmin/ProductSmallTypeManage.aspx";
            string type = AddAndRename(types, "ddlTypeInfo", "txtTypeAddName", "btnAddTypeInfo", "txtUpdateTypeName", "btnUpdateTypeInfo", "类" + name);
            string big = AddAndRename(bigTypes, "ddlBigTypeInfo", "txtBigTypeAddName", "btnAddBigType", "txtUpdateBigType", "btnUpdateBigTypeInfo", "大" + name, "ddlNewTypeInfo", type);
            string small = AddAndRename(smallTypes, "ddlSmallTypeInfo", "txtSmallTypeAddName", "btnAddSmallType", "txtUpdateSmallType", "btnUpdateSmallTypeInfo", "小" + name, "ddlNewBigTypeInfo", big);
            // Parent links are only visible in the data, so they are checked through the BLL.
            Assert.Equal(type, BLL.BigTypeInfoManager.GetBigTypeInfoById(int.Parse(big)).Type.Id.ToString());
            Assert.Equal(big, BLL.SmallTypeInfoManager.GetSmallTypeInfoById(int.Parse(small)).BigType.Id.ToString());

            // Children are deleted before their parents. The type page is deleted through a link
            // postback with an empty argument instead of a button.
            Assert.Contains("删除成功", client.Submit(client.Get(smallTypes), "btnDelete", Values("ddlSmallTypeInfo", small)).Body);
            Assert.Contains("删除成功", client.Submit(client.Get(bigTypes), "btnDelete", Values("ddlBigTypeInfo", big)).Body);
            Assert.Contains("删除成功", client.PostBack(client.Get(types), "lnkDelete", "", Values("ddlTypeInfo", type)).Body);
            // Each id must be gone from its list, not just renamed.
            Assert.DoesNotContain(client.Get(smallTypes).Options("ddlSmallTypeInfo"), o => o.Key == small);
            Assert.DoesNotContain(client.Get(bigTypes).Options("ddlBigTypeInfo"), o => o.Key == big);
            Assert.DoesNotContain(client.Get(types).Options("ddlTypeInfo"), o => o.Key == type);
        }

        /// <summary>
        /// A single space must produce the page's error and no success text, so a blank name counts
        /// as empty.
        /// </summary>
        [Theory]
        [InlineData("ProductTypeManage.aspx", "btnAddTypeInfo", "txtTypeAddName", "不能输入空的类别名称")]
        [InlineData("ProductBigTypeManage.aspx", "btnAddBigType", "txtBigTypeAddName", "不能输入空的类别名称")]
        [InlineData("ProductSmallTypeManage.aspx", "btnAddSmallType", "txtSmallTypeAddName", "不能输入空的小类名称")]
        public void AnEmptyTypeNameIsRefused(string page, string button, string field, string error)
        {
            Administrator();
            var answer = client.Submit(client.Get("uadmin/fitadmin/" + page), button, Values(field, " "));
            Assert.Contains(error, answer.Body);
            Assert.DoesNotContain("成功", answer.Body);
        }

        [Fact]
        public void NoPageOpensBeforeLogin()
        {
            // The client has never logged in, so each page must show the not-logged-in text and no
            // form at all.
            foreach (var page in new[] { "uadmin/fitadmin/ProductTypeManage", "uadmin/fitadmin/ProductBigTypeManage", "uadmin/fitadmin/ProductSmallTypeManage",
                "uadmin/fitadmin/ProductManage", "bradeza/proManager/ProductManager", "bradeza/proManager/ProductDetails", "bradeza/proManager/UpdateSysProduct" })
            {
                var answer = client.Get(page + ".aspx");
                Assert.Contains("您未登录", answer.Body);
                Assert.DoesNotContain("<form", answer.Body);
            }
        }

        [Fact]
        public void PartsSellersProductsAreFoundByNameAndSellerAndDeleted()
        {
            string name = NewName();
            // The seller is made through the BLL, with a new login record of type 4 as its owner;
            // only the seller id it returns is used.
            int seller = BLL.PjypsUserInfoManager.AddPjypsUserInfo("配件商" + name, 1, 1, "地址", "联系人", "", "", "", "", 0, "",
                BLL.Mo_AdminInfoManager.AddMo_AdminInfo("secret1", "p" + name, 4, "member@example.com").Id, "", true, DateTime.Now, 0, false).Id;
            BLL.ProductInfoManager.AddProductInfo("刹车片" + name, 0, 0, 0, 80m, "品牌", "个", "型号", "厂家", "介绍", "", seller, 0);
            var list = Administrator().Get("uadmin/fitadmin/ProductManage.aspx");
            // A search by seller name must show the product, and a search by product name must
            // show the seller, so each search is checked against the other column.
            var found = client.Submit(list, "btnByBranchName", Values("txtBranchName", "配件商" + name));
            Assert.Contains("刹车片" + name, found.Body);
            found = client.Submit(list, "btnByProductName", Values("txtProductName", "刹车片" + name));
            Assert.Contains("配件商" + name, found.Body);
            // PostBackTarget picks the delete link on the row that holds the suffix, which here is
            // the product found by name.
            Assert.Contains("删除成功", client.PostBack(found, found.PostBackTarget("lnkDelete", name)).Body);
            // A fresh list is searched again by the suffix, and the product must no longer appear.
            Assert.DoesNotContain("刹车片" + name, client.Submit(client.Get("uadmin/fitadmin/ProductManage.aspx"), "btnByBranchName", Values("txtBranchName", name)).Body);
        }

        [Fact]
        public void SiteProductsAreAddedListedShownChangedAndDeleted()
        {
            string name = "产品" + NewName();
            // Putting the name in the bytes makes the upload unique to this run, so the file
            // served later can be compared byte for byte.
            byte[] logo = Encoding.ASCII.GetBytes("\x89PNG logo " + name);
            var form = Administrator().Get("bradeza/proManager/UpdateSysProduct.aspx");
            // Choosing a type posts back to fill the small-type list. The assert relies on exactly
            // one small type existing under this type.
            form = client.PostBack(form, "ddlType", "", Values("ddlType", IdOf(form, "ddlType", "汽车配件")));
            Assert.Equal(new[] { "发动机配件" }, form.Options("ddlSmallType").Select(o => o.Value));
            // The file is sent as a (field, file name, bytes) tuple alongside the text values.
            var added = client.Submit(form, "btnOk", Values("txtName", name, "txtSumNumber", "NO-1", "txtBrand", "博世", "txtModel", "X1", "txtPrice", "120.5",
                "txtProduceCity", "上海", "txtIntro", "简介" + name, "txtRemark", "备注"), ("fuLogo", "logo.png", logo));
            Assert.Contains("保存成功", added.Body);

            var list = client.Get("bradeza/proManager/ProductManager.aspx");
            // Finds the table row that holds the name, using a lazy match across lines, so the
            // small type is checked in that same row.
            string row = Regex.Matches(list.Body, "<tr\\b.*?</tr>", RegexOptions.Singleline).Cast<Match>().First(r => r.Value.Contains(name)).Value;
            Assert.Contains("发动机配件", row);
            // The id comes from the details link whose text is the name.
            string id = Regex.Match(list.Body, "ProductDetails.aspx\\?id=(\\d+)'>" + name).Groups[1].Value;
            var details = client.Get("bradeza/proManager/ProductDetails.aspx?id=" + id);
            foreach (var shown in new[] { name, "汽车配件", "发动机配件", "NO-1", "博世", "X1", "120.5", "上海", "简介" + name })
                Assert.Contains(shown, details.Body);
            // The logo path is taken from an img src containing pjypsImg/ and is resolved against
            // the details page URL before fetching.
            string src = Regex.Match(details.Body, "<img[^>]*src=\"([^\"]*pjypsImg/[^\"]+)\"").Groups[1].Value;
            Assert.Equal(logo, client.Get(new Uri(details.Url, src).PathAndQuery).Bytes);

            // The change link answers with a redirect carrying productId, which is compared as an
            // absolute URL under the site root.
            var change = client.PostBack(list, list.PostBackTarget("lnkUpdate", name));
            Assert.Equal(new Uri(WebFormsClient.Site, "bradeza/proManager/UpdateSysProduct.aspx?productId=" + id), change.Location);
            form = client.Get(change.Location.PathAndQuery);
            Assert.Equal(name, form.Fields["txtName"]);
            // The selected small type is read as the text of the option whose value equals the
            // field's posted value.
            Assert.Equal("发动机配件", form.Options("ddlSmallType").First(o => o.Key == form.Fields["ddlSmallType"]).Value);
            // Only the name and price are posted as changes.
            Assert.Contains("保存成功", client.Submit(form, "btnOk", Values("txtName", name + "新", "txtPrice", "88.8")).Body);
            details = client.Get("bradeza/proManager/ProductDetails.aspx?id=" + id);
            Assert.Contains(name + "新", details.Body);
            Assert.Contains("88.8", details.Body);
            // No new file was sent, so the old image path must still be on the page.
            Assert.Contains(src, details.Body);

            list = client.Get("bradeza/proManager/ProductManager.aspx");
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", name)).Body);
            // The whole list page is checked, so neither the old name nor the changed name may
            // remain anywhere on it.
            Assert.DoesNotContain(name, client.Get("bradeza/proManager/ProductManager.aspx").Body);
        }

        [Fact]
        public void TheSearchListsTheChosenSmallTypesProductsWhoseNameMatches()
        {
            string name = NewName();
            // Two small types are made under one type, each with a product whose name contains the
            // suffix. The search must return only the product in the chosen small type, so it has
            // to filter on both the small type and the name.
            int type = BLL.Sys_Product_TypeInfoManager.AddSys_Product_TypeInfo("类" + name).Id;
            int small = BLL.Sys_Product_SmallTypeInfoManager.AddSys_Product_SmallTypeInfo(type, "小" + name).Id;
            int other = BLL.Sys_Product_SmallTypeInfoManager.AddSys_Product_SmallTypeInfo(type, "另" + name).Id;
            BLL.Sys_Hot_ProductInfoManager.AddSys_Hot_ProductInfo("甲" + name, type, small, 10m, "", "", "", "", "", "NO-1", "", false, false, false);
            BLL.Sys_Hot_ProductInfoManager.AddSys_Hot_ProductInfo("乙" + name, type, other, 10m, "", "", "", "", "", "NO-2", "", false, false, false);
            var found = client.Submit(Administrator().Get("bradeza/proManager/ProductManager.aspx"), "btnByProductName",
                Values("ddlSmallTypeInfo", small.ToString(), "txtProductName", name));
            Assert.Contains("甲" + name, found.Body);
            Assert.DoesNotContain("乙" + name, found.Body);
        }

        /// <summary>
        /// Each case breaks one rule: an empty name, a non-numeric price, or a picture with a .txt
        /// extension.
        /// </summary>
        [Theory]
        [InlineData("", "10", "logo.png", "产品名称和小类均不能为空")]
        [InlineData("名称", "十元", "logo.png", "价格必须是数字")]
        [InlineData("名称", "10", "logo.txt", "您上传的图片格式不正确")]
        public void ASiteProductWithoutNameOrWithAWrongPriceOrPictureIsRefused(string name, string price, string file, string error)
        {
            var form = Administrator().Get("bradeza/proManager/UpdateSysProduct.aspx");
            // Only the file name differs between cases; the file content is the same each time.
            var answer = client.Submit(form, "btnOk", Values("txtName", name, "txtPrice", price), ("fuLogo", file, new byte[] { 1, 2, 3 }));
            Assert.Contains(error, answer.Body);
            // The page must show the error and must not save.
            Assert.DoesNotContain("保存成功", answer.Body);
        }
    }
}
