/*
 * Tests the card game form end to end: each test builds the form on a thread with a Windows Forms
 * synchronization context, reads and writes its private fields by reflection, and drives it with
 * simulated clicks. Start builds the form, and Settle pumps messages until the pictures show their
 * loaded images. Click raises a control's click handlers while a timer captures and closes any
 * message box, then settles again. Number turns each picture's image path into a card number, so
 * hands and audience rows are compared as integer arrays before and after each play. The tests
 * share process-wide state such as the synchronization context, PATH and the open forms, so
 * parallel runs are disabled for the assembly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Reads a non-public instance field by name; a wrong name makes GetField return null, so
        /// the call throws instead of returning a value.
        /// </summary>
        private static object Field(Form1 form, string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Uses the same lookup as Field, so tests can plant state before calling a form method
        /// directly.
        /// </summary>
        private static void SetField(Form1 form, string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        private static PictureBox Box(Form1 form, string name)
        {
            return (PictureBox)Field(form, name);
        }

        private static Label Label(Form1 form, string name)
        {
            return (Label)Field(form, name);
        }

        /// <summary>
        /// The card number in a picture's ImageLocation: 12 for "Images\12.bmp", 7 for "Images\a7.bmp".
        /// </summary>
        private static int Number(Form1 form, string name)
        {
            string location = Box(form, name).ImageLocation;
            // Trace for "Images\a7.bmp": the text after the last backslash is "a7.bmp", TrimStart
            // gives "7.bmp", and Replace leaves "7". A path such as "Images\Hidden.bmp" would
            // throw FormatException, so this is only applied to hand and audience pictures.
            return int.Parse(location.Substring(location.LastIndexOf('\\') + 1).TrimStart('a').Replace(".bmp", ""));
        }

        private static int[] Numbers(Form1 form, params string[] names)
        {
            return names.Select(name => Number(form, name)).ToArray();
        }

        private static readonly string[] Hand = { "Card1", "Card2", "Card3", "Card4", "Card5", "Card6", "Card7", "Card8", "Card9", "Card10" };
        private static readonly string[] Audience = { "aCard1", "aCard2", "aCard3", "aCard4" };
        /// <summary>
        /// These are the 16 pictures that Settle waits on. Player1choice and Player2choice are left
        /// out because they start with no image.
        /// </summary>
        private static readonly string[] Pictures = Hand.Concat(Audience).Concat(new[] { "Hidden1", "Hidden2" }).ToArray();

        /// <summary>
        /// Creates a Form1 on a thread that runs Windows Forms messages, as Application.Run does.
        /// </summary>
        private static Form1 Start()
        {
            // The context is installed before the form is built so that work posted back to this
            // thread is run by the messages that Settle pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new Form1();
            Settle(form);
            return form;
        }

        /// <summary>
        /// Runs the messages until every picture has loaded its ImageLocation, which Mono loads in
        /// the background.
        /// </summary>
        private static void Settle(Form1 form)
        {
            // The loop runs at most 500 times with 10 ms sleeps, so it waits about five seconds at
            // most. It stops early once no picture still shows its InitialImage. On timeout it
            // returns without error, and the test's assertions then report the failure.
            for (int wait = 0; wait < 500 && Pictures.Any(name => Box(form, name).Image == Box(form, name).InitialImage); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Clicks a control through the click event that the designer wired, and returns the text
        /// of the message box the click showed, closed by a Forms timer, or null when none showed.
        /// </summary>
        private static string Click(Form1 form, string name)
        {
            string message = null;
            // A message box blocks OnClick until it closes. This Forms timer still ticks inside
            // the message box's loop, so it can read the text and close the box. If no box opens,
            // the timer is disposed when the using block ends.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            message = (string)text.GetValue(open);
                            open.Close();
                        }
                    }
                };
                timer.Start();
                // Calling the protected OnClick runs the Click handlers in the same way a user
                // click does, without the form being shown.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Field(form, name), new object[] { EventArgs.Empty });
            }
            // The click may set new ImageLocations, so the test waits for them to load before
            // anything is compared.
            Settle(form);
            return message;
        }

        [Fact]
        public void Start_DealsTenHandCardsAndFourAudienceCards()
        {
            using (Form1 form = Start())
            {
                int[] hand = Numbers(form, Hand);
                int[] audience = Numbers(form, Audience);
                // There are 60 hand card numbers and 40 audience card numbers. Dealing 10 and 4
                // leaves 50 and 36, which are the totals the labels must show.
                Assert.Equal(10, hand.Distinct().Count());
                Assert.All(hand, value => Assert.InRange(value, 1, 60));
                Assert.Equal(4, audience.Distinct().Count());
                Assert.All(Audience, name => Assert.StartsWith("Images\\a", Box(form, name).ImageLocation));
                Assert.All(audience, value => Assert.InRange(value, 1, 40));
                Assert.Equal("Images\\Hidden.bmp", Box(form, "Hidden1").ImageLocation);
                Assert.Equal("Images\\Hidden.bmp", Box(form, "Hidden2").ImageLocation);
                // If a picture shows its ErrorImage, its file failed to load, so this checks that
                // every dealt image exists.
                Assert.All(Pictures, name => Assert.NotSame(Box(form, name).ErrorImage, Box(form, name).Image));
                Assert.Equal("Cards Remaining: 50", Label(form, "label3").Text);
                Assert.Equal("Audience Cards Remaining: 36", Label(form, "label4").Text);
            }
        }

        [Fact]
        public void Player1_PlaysCard_ShowsItDrawsAnotherAndPassesTurn()
        {
            using (Form1 form = Start())
            {
                // The Image instance is captured before the click because Player1choice must show
                // the same object, not a reloaded copy.
                Image played = Box(form, "Card3").Image;
                int[] before = Numbers(form, Hand);

                Assert.Null(Click(form, "Card3"));

                Assert.Same(played, Box(form, "Player1choice").Image);
                // The new number must differ from every previous hand number, so the replacement
                // card comes from the undealt deck.
                Assert.DoesNotContain(Number(form, "Card3"), before);
                Assert.Equal("Cards Remaining: 49", Label(form, "label3").Text);
                // label1 carries Player 2's score, so a yellow label1 marks Player 2's turn.
                Assert.Equal(Color.Yellow, Label(form, "label1").ForeColor);
                Assert.Equal(Color.Black, Label(form, "label2").ForeColor);
            }
        }

        [Fact]
        public void Player2_PlaysCard_ScoresRoundAgainstShownAudienceAndMovesItUp()
        {
            using (Form1 form = Start())
            {
                int score1 = 0, score2 = 0;
                // Each round pairs CardN with Card(N+5), so every round uses two fresh slots. In
                // round 3, Card3 and Card8 are played, and only indexes 2 and 7 change.
                for (int round = 1; round <= 5; round++)
                {
                    string card1 = "Card" + round, card2 = "Card" + (round + 5);
                    int[] hand = Numbers(form, Hand);
                    int[] audience = Numbers(form, Audience);
                    // The categories are read before the clicks because the played slots are
                    // refilled with new cards.
                    int category1 = form.catagories(Number(form, card1));
                    int category2 = form.catagories(Number(form, card2));
                    Image played = Box(form, card2).Image;

                    Click(form, card1);
                    Assert.Null(Click(form, card2));

                    Assert.Equal(category1, Field(form, "player1card"));
                    Assert.Equal(category2, Field(form, "player2card"));
                    // The expected scores are recomputed from the audience snapshot taken before
                    // the round. A tie gives both players a point: for example, 7 against 7 adds 1
                    // to each.
                    int player1 = form.audience_affect(category1, audience);
                    int player2 = form.audience_affect(category2, audience);
                    score1 += player1 >= player2 ? 1 : 0;
                    score2 += player2 >= player1 ? 1 : 0;
                    Assert.Equal("Player 1: " + score1, Label(form, "label2").Text);
                    Assert.Equal("Player 2: " + score2, Label(form, "label1").Text);
                    Assert.Same(played, Box(form, "Player2choice").Image);
                    int[] now = Numbers(form, Hand);
                    Assert.Equal(new[] { round - 1, round + 4 }, Enumerable.Range(0, 10).Where(slot => now[slot] != hand[slot]));
                    // The last two audience cards move up into the first two slots, and two cards
                    // not in the previous four fill slots 3 and 4.
                    Assert.Equal(new[] { audience[2], audience[3] }, Numbers(form, "aCard1", "aCard2"));
                    Assert.Empty(Numbers(form, "aCard3", "aCard4").Intersect(audience));
                    // Each round uses two audience cards and two deck cards, so after round 5 the
                    // labels show 26 and 40.
                    Assert.Equal("Audience Cards Remaining: " + (36 - 2 * round), Label(form, "label4").Text);
                    Assert.Equal("Cards Remaining: " + (50 - 2 * round), Label(form, "label3").Text);
                    Assert.Equal(Color.Yellow, Label(form, "label2").ForeColor);
                }
            }
        }

        [Fact]
        public void ClickOutOfTurn_SaysWhoseTurnItIsNotAndChangesNothing()
        {
            using (Form1 form = Start())
            {
                int[] hand = Numbers(form, Hand);
                // Card6 belongs to Player 2's half of the hand, so clicking it before Player 1 has
                // played must be refused.
                Assert.Equal("Not Player 2 turn", Click(form, "Card6"));
                Assert.Equal(hand, Numbers(form, Hand));
                Assert.Null(Box(form, "Player2choice").Image);
                Assert.Equal("Cards Remaining: 50", Label(form, "label3").Text);

                Click(form, "Card1");
                hand = Numbers(form, Hand);
                Image shown = Box(form, "Player1choice").Image;
                Assert.Equal("Not Player 1 turn", Click(form, "Card2"));
                Assert.Equal(hand, Numbers(form, Hand));
                Assert.Same(shown, Box(form, "Player1choice").Image);
                Assert.Equal("Cards Remaining: 49", Label(form, "label3").Text);
                // No round has been scored yet, so label2 still shows its initial text.
                Assert.Equal("Player 1 : 0", Label(form, "label2").Text);
            }
        }

        [Fact]
        public void AudienceDeckRunsOut_ShowsWinnerAndRestartsThroughCmd()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string cmd = Path.Combine(folder, "cmd.exe");
            // A script named cmd.exe is placed first on PATH. When the form launches cmd, the
            // script writes each argument on its own line instead of running a shell. chmod makes
            // the script executable.
            File.WriteAllText(cmd, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$(dirname \"$0\")/arguments\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + cmd + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            try
            {
                using (Form1 form = Start())
                {
                    string message = null;
                    // The audience deck starts with 36 cards and each round takes 2, so it runs
                    // out after 18 rounds. A message box is allowed only in that last round.
                    for (int round = 1; round <= 18; round++)
                    {
                        Click(form, "Card1");
                        message = Click(form, "Card6");
                        Assert.True(round == 18 || message == null);
                    }

                    Assert.Equal("Audience Cards Remaining: 0", Label(form, "label4").Text);
                    int score1 = int.Parse(Label(form, "label2").Text.Substring("Player 1: ".Length));
                    int score2 = int.Parse(Label(form, "label1").Text.Substring("Player 2: ".Length));
                    Assert.Equal(score1 > score2 ? "Player 1 wins!" : score2 > score1 ? "Player 2 wins!" : "Draw!", message);

                    string arguments = Path.Combine(folder, "arguments");
                    // The test waits up to about ten seconds for the script's output, then pauses
                    // briefly so the write can finish before the file is read.
                    for (int wait = 0; wait < 100 && !File.Exists(arguments); wait++)
                        Thread.Sleep(100);
                    Thread.Sleep(200);
                    Assert.Equal(new[] { "/C", "ping", "127.0.0.1", "-n", "2", "&&", Application.ExecutablePath }, File.ReadAllLines(arguments));
                }
            }
            finally
            {
                // PATH is restored and the folder deleted even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Score_GivesRoundToHigherAudienceScoreAndOneEachOnTie()
        {
            using (Form1 form = Start())
            {
                // This is the form's live array, so CopyTo changes the values that score reads.
                var audienceValues = (int[])Field(form, "audienceValues");

                // Category 1 against 5, 7, 8 and 40 scores 7; category 6 scores 5.
                foreach (var round in new[] { new[] { 1, 6, 1, 0 }, new[] { 6, 1, 1, 1 }, new[] { 6, 6, 2, 2 } })
                {
                    new[] { 5, 7, 8, 40 }.CopyTo(audienceValues, 0);
                    SetField(form, "player1card", round[0]);
                    SetField(form, "player2card", round[1]);
                    SetField(form, "counter", 2);
                    form.score(round[0], round[1]);
                    Settle(form);
                    Assert.Equal("Player 1: " + round[2], Label(form, "label2").Text);
                    Assert.Equal("Player 2: " + round[3], Label(form, "label1").Text);
                }
            }
        }

        [Fact]
        public void Catagories_MapsSixCardNumbersToEachCategoryAndOthersToNone()
        {
            using (Form1 form = Start())
            {
                // Every run of six numbers shares one category: 1 to 6 give 1, and 55 to 60 give
                // 10. For example, 13 gives 12 / 6 + 1 = 3.
                for (int cardnum = 1; cardnum <= 60; cardnum++)
                    Assert.Equal((cardnum - 1) / 6 + 1, form.catagories(cardnum));
                Assert.Equal(0, form.catagories(0));
                Assert.Equal(0, form.catagories(61));
            }
        }

        /// <summary>
        /// The second and third rows use the same four values in a different order and give -1 and
        /// -4, so the order of the audience cards changes the result. Category 0 leaves the
        /// starting 5 unchanged.
        /// </summary>
        [Theory]
        [InlineData(1, new[] { 5, 7, 8, 40 }, 7)]
        [InlineData(1, new[] { 1, 28, 5, 3 }, -1)]
        [InlineData(1, new[] { 5, 3, 1, 28 }, -4)]
        [InlineData(0, new[] { 5, 7, 8, 40 }, 5)]
        public void AudienceAffect_StartsAtFiveAndAppliesEachAudienceCardInOrder(int cat, int[] audienceValues, int expected)
        {
            using (Form1 form = Start())
            {
                Assert.Equal(expected, form.audience_affect(cat, audienceValues));
            }
        }
    }
}
