/*
 * Drives Form1 through its own controls, as a user would, and checks what it shows. Each
 * calculator test builds a fresh form through Calculate, fills two text boxes, clicks that
 * calculator's "=" button and reads its label. These tests cover integer results, half-to-even
 * division, and the messages for non-numbers, Int32 overflow and zero divisors. The browser tests
 * type into TextBox9, click Go, Back or the top link, and compare WebBrowser1.Url with the
 * expected page. Every form is shown before any click.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calculator_With_Browser.Tests
{
    public class Form1Tests
    {
        // Types a and b into the two boxes, clicks "=" and returns the label's text.
        static string Calculate(Func<Form1, TextBox> box1, Func<Form1, TextBox> box2,
            Func<Form1, Button> button, Func<Form1, Label> label, string a, string b)
        {
            // The using block disposes the form once the label text is read, so each call starts
            // from a new form.
            using (var form = new Form1())
            {
                // Showing the form makes its buttons visible, and PerformClick raises Click only
                // on a visible, enabled button.
                form.Show();
                box1(form).Text = a;
                box2(form).Text = b;
                button(form).PerformClick();
                return label(form).Text;
            }
        }

        // Each calculator: its two boxes, its "=" button and its label.
        static string Add(string a, string b) => Calculate(f => f.TextBox1, f => f.TextBox2, f => f.Button1, f => f.Label1, a, b);
        /// <summary>
        /// Each helper pairs its boxes, button and label by hand, so Subtract reads its result from
        /// Label13.
        /// </summary>
        static string Subtract(string a, string b) => Calculate(f => f.TextBox3, f => f.TextBox4, f => f.Button2, f => f.Label13, a, b);
        static string Multiply(string a, string b) => Calculate(f => f.TextBox5, f => f.TextBox6, f => f.Button3, f => f.Label3, a, b);
        static string Divide(string a, string b) => Calculate(f => f.TextBox7, f => f.TextBox8, f => f.Button4, f => f.Label4, a, b);

        [Fact]
        public void AddWritesTheSum()
        {
            Assert.Equal("5", Add("2", "3"));
        }

        [Fact]
        public void SubtractWritesTheDifference()
        {
            Assert.Equal("-4", Subtract("3", "7"));
        }

        [Fact]
        public void MultiplyWritesTheProduct()
        {
            Assert.Equal("42", Multiply("6", "7"));
        }

        [Theory]
        [InlineData("7", "2", "4")]
        [InlineData("5", "2", "2")]
        public void DivideRoundsHalfToEven(string a, string b, string expected)
        {
            // 7/2 is 3.5 and rounds up to 4, while 5/2 is 2.5 and rounds down to 2, the even
            // neighbour.
            Assert.Equal(expected, Divide(a, b));
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            // No using block here, because clicking Button6 is expected to dispose the form
            // itself.
            var form = new Form1();
            form.Show();
            form.Button6.PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ANonNumberIsReportedInTheLabel()
        {
            // An empty box, a letter and a decimal all fail to parse as whole numbers.
            Assert.Equal("Invalid input", Add("", "3"));
            Assert.Equal("Invalid input", Subtract("3", "x"));
            Assert.Equal("Invalid input", Multiply("1.5", "2"));
            Assert.Equal("Invalid input", Divide("6", ""));
        }

        [Fact]
        public void ResultsPastInt32AreReportedInTheLabel()
        {
            // Each true result falls just outside Int32: 2147483648, -2147483649, 65536 × 65536 =
            // 4294967296, and -2147483648 / -1 = 2147483648.
            Assert.Equal("Out of range", Add("2147483647", "1"));
            Assert.Equal("Out of range", Subtract("-2147483648", "1"));
            Assert.Equal("Out of range", Multiply("65536", "65536"));
            Assert.Equal("Out of range", Divide("-2147483648", "-1"));
        }

        [Fact]
        public void DivisionByZeroIsReportedInTheLabel()
        {
            Assert.Equal("Cannot divide by zero", Divide("1", "0"));
            // A zero numerator still gets the divide-by-zero message rather than a result.
            Assert.Equal("Cannot divide by zero", Divide("0", "0"));
        }

        // The browser tests run on the stand-in web engine (MONO_BROWSER_ENGINE=webkit): nothing is fetched.
        // Types the address beside Go and clicks Go.
        static void Go(Form1 form, string address)
        {
            form.TextBox9.Text = address;
            form.Button5.PerformClick();
        }

        [Fact]
        public void BrowserOpensTheStartPage()
        {
            using (var form = new Form1())
            {
                form.Show();
                // The start page is loaded as soon as the form is shown, with no click.
                Assert.Equal(new Uri("http://homepage.example/site/"), form.WebBrowser1.Url);
            }
        }

        [Fact]
        public void GoNavigatesToTheTypedAddressAndBackReturns()
        {
            using (var form = new Form1())
            {
                form.Show();
                Go(form, "http://localhost/one");
                Assert.Equal(new Uri("http://localhost/one"), form.WebBrowser1.Url);
                Go(form, "http://localhost/two");
                Assert.Equal(new Uri("http://localhost/two"), form.WebBrowser1.Url);
                // Button8 goes back one entry in the history, from two to one.
                form.Button8.PerformClick();
                Assert.Equal(new Uri("http://localhost/one"), form.WebBrowser1.Url);
            }
        }

        [Fact]
        public void TheLinkAtTheTopTakesTheBrowserToTheStartPage()
        {
            using (var form = new Form1())
            {
                form.Show();
                Go(form, "http://localhost/one");
                // LinkLabel's OnLinkClicked is protected: call it on the form's own link, as a click does.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.LinkLabel1, new object[] { new LinkLabelLinkClickedEventArgs(form.LinkLabel1.Links[0]) });
                // The link returns the browser from the typed address to the start page.
                Assert.Equal(new Uri("http://homepage.example/site/"), form.WebBrowser1.Url);
            }
        }
    }
}
