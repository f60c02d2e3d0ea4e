/*
 * Covers sign-in, role-dependent menu links, sign-out and password change by driving Login.aspx
 * and the pages behind it. Success is judged by the path a session finally lands on (Url) and by
 * message text in the returned HTML. The password test uses its own account, tstchg, and leaves it
 * with a changed password.
 */
using System.Text.RegularExpressions;

namespace ResMangSys.Tests;

// Sign in, menu by role, sign out and change password.
public class SignInTests
{
    const string C = Site.Content;

    [Fact]
    public void GoodPasswordSignsInAndBadOneSaysSoAndSetsNothing()
    {
        // A failed sign-in stays on /Login.aspx with an error and creates no session, so the next
        // protected page redirects.
        var bad = Site.SignIn("tstuser", "wrong");
        Assert.Equal("/Login.aspx", bad.Url);
        Assert.Contains("用户名或密码错误", bad.Html);
        bad.Get("SingleBaStaQuery.aspx");
        Assert.Equal("/Default.aspx", bad.Url);
        // A good sign-in lands on the single station query page.
        Assert.Equal("/SingleBaStaQuery.aspx", Site.SignIn("tstuser", "pwd1").Url);
    }

    [Theory]
    [InlineData("tstuser", "pwd1", false, false)]
    [InlineData("tstadv", "pwd2", true, false)]
    [InlineData("tstmgr", "pwd3", true, true)]
    public void MenuFollowsRole(string id, string password, bool repRecSearch, bool backManager)
    {
        string html = Site.SignIn(id, password).Html;
        // A link counts as shown unless its opening tag holds display:none. An absent link gives
        // an empty match, which also counts as shown.
        bool Shown(string link) => !Regex.Match(html, $"<a id=\"ctl00_{link}\"[^>]*>").Value.Contains("display:none");
        // The login link is hidden for every signed-in user, while the repair and back-office
        // links follow the role.
        Assert.Equal((false, true, true, repRecSearch, backManager), (Shown("login"), Shown("chgPwd"), Shown("logout"), Shown("repRecSearch"), Shown("backManager")));
    }

    [Fact]
    public void SignOutEndsTheSession()
    {
        var site = Site.SignIn("tstuser", "pwd1");
        // Logout is a master-page postback link, so it carries the ctl00$ prefix rather than the
        // content prefix.
        site.Post("SingleBaStaQuery.aspx", site.Html, ("__EVENTTARGET", "ctl00$logout"));
        Assert.Equal("/Default.aspx", site.Url);
        site.Get("SingleBaStaQuery.aspx");
        Assert.Equal("/Default.aspx", site.Url);
    }

    [Fact]
    public void ChangedPasswordSignsIn()
    {
        var site = Site.SignIn("tstchg", "old");
        string page = site.Get("ChangePassword.aspx");
        string Change(string old, string repeated) => site.Post("ChangePassword.aspx", page,
            (C + "txtOldPwd", old), (C + "txtNewPwd", "new1"), (C + "txtNewPwd2", repeated), (C + "btnChange", "修改"));
        // A mismatch or a wrong old password each show an error and leave the password unchanged,
        // which is why the third call with "old" still succeeds.
        Assert.Contains("两次输入的新密码不一致", Change("old", "new2"));
        Assert.Contains("原密码错误", Change("wrong", "new1"));
        Change("old", "new1");
        Assert.Equal("/ChangePasswordSuccess.aspx", site.Url);
        // After the change, the old password is refused.
        Assert.Equal("/Login.aspx", Site.SignIn("tstchg", "old").Url);
        Assert.Equal("/SingleBaStaQuery.aspx", Site.SignIn("tstchg", "new1").Url);
    }
}
