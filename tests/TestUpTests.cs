/*
 * Drives the administration application over HTTP, signed in as the seeded admin unless a test
 * signs in otherwise. Ids are read back from list pages, where each row is an edit form whose key
 * input precedes the text input of the name; IdOf finds the key by that name, so each test uses
 * its own names in the shared database. Edits check the id is kept, deletes that the name is gone.
 */
using System.Text.RegularExpressions;
using static TestSystem.Tests.Apps;

namespace TestSystem.Tests;

/// <summary>005_TestUp: the administration application's jobs, over HTTP.</summary>
[Collection("apps")]
public class TestUpTests(Apps apps)
{
    /// <summary>
    /// Login and password in that order; HomeController reads them by position.
    /// </summary>
    private async Task<HttpClient> Admin() => (await SignIn(apps.TestUp, "Home/Index", "admin", "admin")).Client;

    /// <summary>The key in the form that edits the named row of a list page.</summary>
    private static async Task<string> IdOf(HttpClient admin, string page, string key, string field, string value) =>
        Regex.Match(await admin.GetStringAsync(page), $@"name=""{key}"" value=""(\d+)"" />\s*<input type=""text"" name=""{field}"" value=""{value}""").Groups[1].Value;

    private async Task<string> NewCourse(HttpClient admin, string name)
    {
        await admin.PostAsync("Admin/CreateCourse", Form(("CourseName", name)));
        // The new course's id, found by its name on the course list.
        return await IdOf(admin, "Admin/ViewCourses", "CourseId", "CourseName", name);
    }

    private async Task<HttpResponseMessage> UploadTest(HttpClient admin, string courseId, string name, string content, string mediaType)
    {
        // The file part is always named test.xml; the TestName field names the test, and mediaType
        // lets a valid file be sent under another type.
        using var form = new MultipartFormDataContent { { new StringContent(courseId), "CourseId" }, { new StringContent(name), "TestName" }, { Upload(content, mediaType), "file", "test.xml" } };
        return await admin.PostAsync("Admin/CreateTest", form);
    }

    [Fact]
    public async Task SignIn_IsNeededForAdminPages_AndRefusesAWrongPasswordAnUnknownUserOrANonAdmin()
    {
        var anonymous = await Client(apps.TestUp).GetAsync("Admin/ViewCourses");
        // Without a sign-in cookie the request ends, after redirects, on the sign-in page.
        Assert.Equal("/Home/Index", anonymous.RequestMessage!.RequestUri!.AbsolutePath);
        var (_, wrong) = await SignIn(apps.TestUp, "Home/Index", "admin", "nope");
        // A wrong password fails CheckPassword, an unknown user gets null from GetUserInfo; both
        // show the same Bad input page.
        Assert.Contains("Bad input", await wrong.Content.ReadAsStringAsync());
        var (_, unknown) = await SignIn(apps.TestUp, "Home/Index", "nobody", "admin");
        Assert.Contains("Bad input", await unknown.Content.ReadAsStringAsync());
        var (_, admin) = await SignIn(apps.TestUp, "Home/Index", "admin", "admin");
        Assert.Equal("/Admin", admin.RequestMessage!.RequestUri!.AbsolutePath);

        var client = await Admin();
        await client.PostAsync("Admin/CreateUser", Form(("UserName", "dave"), ("Password", "pw"), ("PermissionId", "2")));
        // The stored password must not be the typed one; UserInfoHelper.CreateUserInfo hashes
        // every non-null password.
        Assert.NotEqual("pw", apps.Sql("TestUp", "SELECT Password FROM UserInfoes WHERE UserName = 'dave'"));
        await client.PostAsync("Admin/CreateGroup", Form(("GroupName", "Kept")));
        string group = await IdOf(client, "Admin/ViewGroups", "GroupId", "GroupName", "Kept");
        // Sign-in checks only the password, so the new user gets in; the test treats permission 2
        // as non-admin, and his delete must leave Kept with its id.
        var (user, _) = await SignIn(apps.TestUp, "Home/Index", "dave", "pw");
        await user.PostAsync("Admin/DeleteGroup", Form(("GroupId", group)));
        Assert.Equal(group, await IdOf(client, "Admin/ViewGroups", "GroupId", "GroupName", "Kept"));
    }

    [Fact]
    public async Task AdminIndex_LinksTheAdminPages()
    {
        // The index page links at least the pending-tests page.
        Assert.Contains("/Admin/ViewPendingTests", await (await Admin()).GetStringAsync("Admin/Index"));
    }

    [Fact]
    public async Task Course_IsCreatedForTheSignedInUser_EditedAndDeleted()
    {
        var admin = await Admin();
        string id = await NewCourse(admin, "Optics");
        // The course row shows its owner as name and permission, here the signed-in admin.
        Assert.Contains("admin (Admin)", await admin.GetStringAsync("Admin/ViewCourses"));
        await admin.PostAsync("Admin/EditCourse", Form(("CourseId", id), ("CourseName", "Lenses")));
        // Editing keeps the key: the renamed row has the same id.
        Assert.Equal(id, await IdOf(admin, "Admin/ViewCourses", "CourseId", "CourseName", "Lenses"));
        await admin.PostAsync("Admin/DeleteCourse", Form(("CourseId", id)));
        Assert.DoesNotContain("Lenses", await admin.GetStringAsync("Admin/ViewCourses"));
    }

    [Fact]
    public async Task Group_IsCreatedEditedAndDeleted()
    {
        var admin = await Admin();
        await admin.PostAsync("Admin/CreateGroup", Form(("GroupName", "Alpha")));
        string id = await IdOf(admin, "Admin/ViewGroups", "GroupId", "GroupName", "Alpha");
        await admin.PostAsync("Admin/EditGroup", Form(("GroupId", id), ("GroupName", "Beta")));
        Assert.Equal(id, await IdOf(admin, "Admin/ViewGroups", "GroupId", "GroupName", "Beta"));
        await admin.PostAsync("Admin/DeleteGroup", Form(("GroupId", id)));
        Assert.DoesNotContain("Beta", await admin.GetStringAsync("Admin/ViewGroups"));
    }

    [Fact]
    public async Task User_IsCreatedInAGroup_ListedByGroup_EditedAndDeleted()
    {
        var admin = await Admin();
        await admin.PostAsync("Admin/CreateGroup", Form(("GroupName", "Gamma")));
        string group = await IdOf(admin, "Admin/ViewGroups", "GroupId", "GroupName", "Gamma");
        await admin.PostAsync("Admin/CreateUser", Form(("UserName", "carol"), ("Password", "pw"), ("PermissionId", "2"), ("GroupId", group)));
        // ViewUsers with a group id lists only that group's users, so admin's row is absent.
        string id = await IdOf(admin, "Admin/ViewUsers/" + group, "UserId", "UserName", "carol");
        Assert.DoesNotContain("value=\"admin\"", await admin.GetStringAsync("Admin/ViewUsers/" + group));

        // An empty password keeps the stored hash, as UserInfoHelper.UpdateUserInfo skips null or
        // empty passwords.
        await admin.PostAsync("Admin/EditUser", Form(("UserId", id), ("UserName", "caroline"), ("Password", ""), ("PermissionId", "2"), ("GroupId", group)));
        Assert.Equal(id, await IdOf(admin, "Admin/ViewUsers", "UserId", "UserName", "caroline"));
        await admin.PostAsync("Admin/DeleteUser", Form(("UserId", id)));
        Assert.DoesNotContain("caroline", await admin.GetStringAsync("Admin/ViewUsers"));
    }

    [Fact]
    public async Task Test_IsCreatedFromAnXmlUpload_EditedAndDeleted()
    {
        var admin = await Admin();
        string course = await NewCourse(admin, "Statics");
        await UploadTest(admin, course, "Levers", SampleTest, "text/xml");
        string id = await IdOf(admin, "Admin/ViewTests/" + course, "TestId", "TestName", "Levers");
        // An empty id would mean the upload made no test.
        Assert.NotEmpty(id);
        // The edit form sends name and course together.
        await admin.PostAsync("Admin/EditTest", Form(("TestId", id), ("TestName", "Pulleys"), ("CourseId", course)));
        Assert.Equal(id, await IdOf(admin, "Admin/ViewTests", "TestId", "TestName", "Pulleys"));
        await admin.PostAsync("Admin/DeleteTest", Form(("TestId", id)));
        Assert.DoesNotContain("Pulleys", await admin.GetStringAsync("Admin/ViewTests"));
    }

    [Fact]
    public async Task Test_UploadThatIsNotATest_CreatesNothing_AndDeletingAnUnknownKeyChangesNothing()
    {
        var admin = await Admin();
        string course = await NewCourse(admin, "Dynamics");
        // Valid XML under text/plain, truncated XML, a foreign root and a question without ans are
        // each refused; only Kept is created.
        await UploadTest(admin, course, "Plain", SampleTest, "text/plain");
        await UploadTest(admin, course, "Broken", "<root><Question", "text/xml");
        await UploadTest(admin, course, "Other", "<quiz><q>1</q></quiz>", "text/xml");
        await UploadTest(admin, course, "Unanswered", "<root><Question quest=\"q\"><answ>a</answ></Question></root>", "text/xml");
        await UploadTest(admin, course, "Kept", SampleTest, "text/xml");
        string before = await admin.GetStringAsync("Admin/ViewTests/" + course);
        // Exactly one test row on the course page, the Kept one.
        Assert.Single(Regex.Matches(before, @"name=""TestName"" value="""));

        await admin.PostAsync("Admin/DeleteTest", Form(("TestId", "99999")));
        await admin.PostAsync("Admin/DeleteCourse", Form(("CourseId", "99999")));
        // Deleting unknown test and course keys leaves the page byte for byte the same.
        Assert.Equal(before, await admin.GetStringAsync("Admin/ViewTests/" + course));
    }

    [Fact]
    public async Task PendingTest_GivesATestToAGroup_IsEditedAndDeleted()
    {
        var admin = await Admin();
        string course = await NewCourse(admin, "Acoustics");
        await UploadTest(admin, course, "Echo", SampleTest, "text/xml");
        string test = await IdOf(admin, "Admin/ViewTests/" + course, "TestId", "TestName", "Echo");
        await admin.PostAsync("Admin/CreateGroup", Form(("GroupName", "Delta")));
        string group = await IdOf(admin, "Admin/ViewGroups", "GroupId", "GroupName", "Delta");

        // Dates are posted and shown as year-month-day.
        await admin.PostAsync("Admin/CreatePendingTest", Form(("TestId", test), ("GroupId", group), ("Date", "2027-03-01")));
        string page = await admin.GetStringAsync("Admin/ViewPendingTests");
        // The pending test's key is the PendingTestId input right before its TestId select; the
        // rest of the pattern only spans the options.
        string id = Regex.Match(page, @"name=""PendingTestId"" value=""(\d+)"" />\s*<select id=""TestId"" name=""TestId""><option[^>]*>[^<]*</option>\s*(<option[^>]*>[^<]*</option>\s*)*").Groups[1].Value;
        Assert.Contains("value=\"2027-03-01\"", page);

        // PendingTestsHelper overwrites test, group and date, so the edit sends all three even
        // though only the date changes.
        await admin.PostAsync("Admin/EditPendingTest", Form(("PendingTestId", id), ("TestId", test), ("GroupId", group), ("Date", "2027-04-02")));
        page = await admin.GetStringAsync("Admin/ViewPendingTests");
        Assert.Contains("value=\"2027-04-02\"", page);
        // The old date must be gone, not just the new one added.
        Assert.DoesNotContain("value=\"2027-03-01\"", page);

        await admin.PostAsync("Admin/DeletePendingTest", Form(("PendingTestId", id)));
        Assert.DoesNotContain("value=\"2027-04-02\"", await admin.GetStringAsync("Admin/ViewPendingTests"));
    }
}
