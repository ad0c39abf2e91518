using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviZo.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// The answer must be queued before the click, because the click opens the login dialog
        /// modally and only returns once that dialog has been answered and closed.
        /// </summary>
        internal static void Login(Session s, string password = "demo1234")
        {
            s.Answer<FormLogin>(f =>
            {
                // The ID is padded with spaces, while the first test expects the title to show
                // plain demo.
                Session.Get<TextBox>(f, "tbID").Text = " demo ";
                Session.Get<TextBox>(f, "tbPW").Text = password;
                Session.Get<Button>(f, "btnLogin").PerformClick();
                // When the login is refused the dialog may still be open, and it is closed here so
                // the modal call returns. The dialog is not closed a second time if the login
                // button already disposed it.
                if (!f.IsDisposed)
                    f.Close();
            });
            s.Click(s.Main, "toolStripSplitBtnLogin_ButtonClick");
        }

        [Fact]
        public void LoginSwitchesToTheNormalTicketAndLogoutBack()
        {
            Session.Run(s =>
            {
                s.Start();
                Login(s);

                Assert.Equal("jalviZo - demo (demo@example.com)", s.Main.Text);
                Assert.Equal("로그아웃", s.Label("toolStripSplitBtnLogin"));
                Assert.True(Session.Get<ToolStripMenuItem>(s.Main, "계정정보ToolStripMenuItem").Enabled);
                // The expected 7 matches TotalNum 10 minus UseNum 3 from this test's setup.
                Assert.Equal("일반 티켓 남은 회수 : 7개", s.Label("toolStripStatusLabelInfo"));

                s.Click(s.Main, "toolStripSplitBtnLogin_ButtonClick");

                // The logout confirmation is a Yes/No box, so Session.YesNoAnswer, which defaults
                // to Yes, lets the logout go ahead. It is the only message box in the test.
                Assert.Equal("로그아웃을 진행하시겠습까?", s.Messages.Single());
                Assert.Equal("jalviZo - 프로모션 (로그인 전)", s.Main.Text);
                Assert.Equal("로그인", s.Label("toolStripSplitBtnLogin"));
                Assert.False(Session.Get<ToolStripMenuItem>(s.Main, "계정정보ToolStripMenuItem").Enabled);
                Assert.Equal("프로모션 티켓 남은 회수 : 5개", s.Label("toolStripStatusLabelInfo"));
            }, data => { data["Users"][0]["TotalNum"] = 10; data["Users"][0]["UseNum"] = 3; });
        }

        [Fact]
        public void WrongPasswordShowsTheServerScriptAndStaysLoggedOut()
        {
            Session.Run(s =>
            {
                s.Start();
                Login(s, "wrong");

                Assert.Equal("아이디 또는 비밀번호가 올바르지 않습니다.", s.Messages.Single());
                // An empty SKeyData shows that no session key was kept from the failed login.
                Assert.Equal(string.Empty, s.Main.SKeyData);
                Assert.Equal("jalviZo - 프로모션 (로그인 전)", s.Main.Text);
            });
        }

        [Fact]
        public void AccountShowsBalanceAndLastPaymentAndSendsAPayRequest()
        {
            Session.Run(s =>
            {
                s.Start();
                Login(s);
                string[] labels = null;
                // The labels are read inside the answer because the form is closed before the
                // asserts run. Both this answer and the payment answer below are queued before the
                // menu click, since they are keyed by form type.
                s.Answer<FormAccount>(f =>
                {
                    labels = new[] { "lbAvailTicket", "lbAccountID", "lbLastTicket", "lbLastConfirmTicket" }.Select(n => Session.Get<Label>(f, n).Text).ToArray();
                    Session.Get<RadioButton>(f, "radioButtonType12").Checked = true;
                    Session.Get<Button>(f, "btnAccountCachConfirm").PerformClick();
                    // The account form is closed only after the confirm click, which leads to the
                    // payment dialog answered by the next answer.
                    f.Close();
                });
                s.Answer<FormPayment>(f =>
                {
                    Assert.Equal("결재 금액 : 84,000원", Session.Get<Label>(f, "lbMoney").Text);
                    Assert.StartsWith("입금 계좌", Session.Get<Label>(f, "lbNotice").Text);
                    Session.Get<TextBox>(f, "tbSender").Text = "홍길동";
                    Session.Get<Button>(f, "btnPayRequest").PerformClick();
                });

                s.Click(s.Main, "계정정보ToolStripMenuItem_Click");

                // 4,900 matches TotalNum 5000 minus UseNum 100, and 100 / 3,000 matches LastUse
                // and LastTotal from the setup below.
                Assert.Equal(new[] { "보유중인 티켓 : 4,900", "demo (demo@example.com)", "결재 티켓 : 100 / 3,000", "결재 승인일 : 2026-12-01" }, labels);
                Assert.Equal("결재 요청이 접수되었습니다. 입금이 확인되면 티켓이 지급됩니다.", s.Messages.Single());
                // PayType 12 follows from the radioButtonType12 choice made in the account form.
                Assert.Equal(12, s.Server.PayRequests.Single().PayType);
                Assert.Equal("홍길동", s.Server.PayRequests.Single().Sender);
            }, data =>
            {
                data["Users"][0]["TotalNum"] = 5000;
                data["Users"][0]["UseNum"] = 100;
                data["Users"][0]["LastUse"] = 100;
                data["Users"][0]["LastTotal"] = 3000;
                data["Users"][0]["AprovalDate"] = "2026-12-01";
            });
        }
    }
}
