/*
 * Runs a two-player card game on one form, with a face-up row of four audience cards. Hand cards
 * are numbered 1 to 60, each mapped to one of ten categories, and audience cards are numbered 1 to
 * 40. The constructor deals both hands and the audience. Player 1 then clicks a card from
 * Card1–Card5 and player 2 from Card6–Card10, and each played card is replaced at once from the
 * deck. After each pair of plays, score rates both played categories against the four audience
 * numbers, awards the round, shifts the audience and checks for game end. The shared field slot
 * tells the two draw methods which array element a new card fills, so every caller sets slot
 * before drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Numbers 1 to 60 already dealt from the hand deck. hand_draw keeps retrying until it
        /// finds one not in this list, so no hand card appears twice in a game.
        /// </summary>
        List<int> usedCards = new List<int>();
        /// <summary>
        /// Numbers 1 to 40 already dealt from the audience deck, used by audience_draw the same way
        /// as usedCards.
        /// </summary>
        List<int> usedACards = new List<int>();
        /// <summary>
        /// Guard so Player1 deals its five cards only once; it is cleared after the first deal.
        /// </summary>
        private bool player1draw = true;
        private bool player2draw = true;
        /// <summary>
        /// True while it is player 1's turn (Card1 to Card5 accept clicks), false while it is
        /// player 2's turn (Card6 to Card10).
        /// </summary>
        private bool player = true;
        /// <summary>
        /// Counts plays in the current round. Each card click adds 1, and score resets it to 0 once
        /// it reaches 2.
        /// </summary>
        int counter = 0;
        /// <summary>
        /// Index shared by hand_draw and audience_draw. In hand_draw it selects the element of
        /// cats, and in audience_draw the element of audienceValues, that the new card's value is
        /// stored in.
        /// </summary>
        int slot = 0;
        /// <summary>
        /// Category (1 to 10) of the card player 1 played this round, copied from card after the
        /// draw.
        /// </summary>
        int player1card = 0;
        int player2card = 0;
        /// <summary>
        /// Per-round ratings from audience_affect, compared in score to decide who wins the round.
        /// </summary>
        int player1score = 0;
        int player2score = 0;
        /// <summary>
        /// Category of the card that was in the clicked slot, saved by hand_draw before the
        /// replacement overwrites it.
        /// </summary>
        int card = 0;
        /// <summary>
        /// Running totals of rounds won, shown in label2 and label1.
        /// </summary>
        int score1 = 0;
        int score2 = 0;
        /// <summary>
        /// Category of the card shown in each hand slot: elements 0 to 4 match Card1 to Card5, and
        /// elements 5 to 9 match Card6 to Card10.
        /// </summary>
        int[] cats = new int[10];
        /// <summary>
        /// Raw audience card numbers (1 to 40). Elements 0 and 1 are shown in aCard1 and aCard2 on
        /// the top row, and elements 2 and 3 in aCard3 and aCard4.
        /// </summary>
        int[] audienceValues = new int[4];

        public Form1()
        {
            InitializeComponent();
            // panel1 is added to the form's controls before aCard3 and aCard4 and covers their
            // area, so these two face-down pictures sit in front of the lower audience cards.
            Hidden1.ImageLocation = "Images\\Hidden.bmp"; Hidden1.SizeMode = PictureBoxSizeMode.Zoom;
            Hidden2.ImageLocation = "Images\\Hidden.bmp"; Hidden2.SizeMode = PictureBoxSizeMode.Zoom;
            // Player1 must run before Player2. Player1 fills slots 0 to 4, and Player2 continues
            // from slot 5 without resetting it, so its cards land in elements 5 to 9 of cats.
            Player1();
            Player2();
            Audience();
            // Player1 and Player2 leave slot at 9, and Audience resets it. It is cleared
            // again here so no draw inherits a stale slot index.
            slot = 0;
        }

        /// <summary>
        /// Deals player 1's opening hand into Card1 to Card5. It starts from the current slot
        /// value, which is 0 when the constructor calls it, and steps slot once per card so each
        /// card's category lands in its own element of cats.
        /// </summary>
        public void Player1()
        {
            if (player1draw)
            {
                Card1.ImageLocation = hand_draw(); Card1.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card2.ImageLocation = hand_draw(); Card2.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card3.ImageLocation = hand_draw(); Card3.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card4.ImageLocation = hand_draw(); Card4.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card5.ImageLocation = hand_draw(); Card5.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                player1draw = false;
            }
        }

        /// <summary>
        /// Deals player 2's opening hand into Card6 to Card10, relying on Player1 having already
        /// moved slot to 5.
        /// </summary>
        public void Player2()
        {
            if (player2draw)
            {
                Card6.ImageLocation = hand_draw(); Card6.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card7.ImageLocation = hand_draw(); Card7.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card8.ImageLocation = hand_draw(); Card8.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                Card9.ImageLocation = hand_draw(); Card9.SizeMode = PictureBoxSizeMode.Zoom; slot++;
                // slot is not incremented after the tenth card. The constructor resets it
                // to 0 anyway after Audience runs.
                Card10.ImageLocation = hand_draw(); Card10.SizeMode = PictureBoxSizeMode.Zoom;
                player2draw = false;
            }
        }

        /// <summary>
        /// Deals the four opening audience cards. slot runs 0, 1, 2, 3 so each drawn number is
        /// stored in the matching element of audienceValues.
        /// </summary>
        public void Audience()
        {
            slot = 0;
            aCard1.ImageLocation = audience_draw(); aCard1.SizeMode = PictureBoxSizeMode.Zoom; slot++;
            aCard2.ImageLocation = audience_draw(); aCard2.SizeMode = PictureBoxSizeMode.Zoom; slot++;
            aCard3.ImageLocation = audience_draw(); aCard3.SizeMode = PictureBoxSizeMode.Zoom; slot++;
            // Resetting slot here, not stepping it to 4, keeps the next draw from reading an index
            // past the four-element audience array.
            aCard4.ImageLocation = audience_draw(); aCard4.SizeMode = PictureBoxSizeMode.Zoom; slot = 0;
        }

        /// <summary>
        /// Ends a round by moving the lower audience row up: elements 2 and 3 are copied into 0 and
        /// 1 and their pictures move to aCard1 and aCard2. Two fresh cards are then drawn into
        /// elements 2 and 3. For example, {5, 7, 20, 1} becomes {20, 1, x, y}.
        /// </summary>
        public void MoveAudienceUp()
        {
            // The image path is rebuilt from the stored number with the same "Images\\a" + number
            // + ".bmp" pattern audience_draw uses, so picture and value stay in step.
            aCard1.ImageLocation = "Images\\a" + Convert.ToString(audienceValues[2]) + ".bmp"; aCard1.SizeMode = PictureBoxSizeMode.Zoom;
            audienceValues[0] = audienceValues[2];
            aCard2.ImageLocation = "Images\\a" + Convert.ToString(audienceValues[3]) + ".bmp"; aCard2.SizeMode = PictureBoxSizeMode.Zoom;
            audienceValues[1] = audienceValues[3];
            // slot is set to 2 so the next two draws fill audienceValues[2] and then [3]. slot
            // stays at 3 afterwards, and each card click sets its own slot before drawing again.
            slot = 2;
            aCard3.ImageLocation = audience_draw(); aCard3.SizeMode = PictureBoxSizeMode.Zoom; slot++;
            aCard4.ImageLocation = audience_draw(); aCard4.SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// Draws an unused audience number from 1 to 40. It updates the remaining count on label4,
        /// stores the number at audienceValues[slot] and returns that card's image path.
        /// </summary>
        public string audience_draw()
        {
            string image = "";
            bool searching = true;
            while (searching)
            {
                Random random = new Random();
                // Next's upper bound is exclusive, so value ranges from 1 to 40.
                int value = random.Next(1, 41);
                if (!usedACards.Contains(value))
                {
                    usedACards.Add(value);
                    // The count includes the card just added, so after the opening four it shows
                    // 36.
                    label4.Text = "Audience Cards Remaining: " + (40 - usedACards.Count);
                    image = "Images\\a" + Convert.ToString(value) + ".bmp";
                    // Only the initial deal and MoveAudienceUp set slot inside 0 to 3. Any
                    // other value leaves audienceValues unchanged, so the picture shown and the
                    // value used for scoring would differ.
                    if (slot < audienceValues.Length)
                        audienceValues[slot] = value;
                    searching = false;
                }
            }
            return image;

        }

        /// <summary>
        /// Draws an unused hand card from 1 to 60 for the hand position given by slot, records its
        /// category in cats[slot] and returns its image path. It also leaves the outgoing card's
        /// category in card for the click handler.
        /// </summary>
        public string hand_draw()
        {
            string image = "";
            bool searching = true;
            // The read happens before the loop overwrites cats[slot], so card holds the category
            // of the card being played, not of its replacement. During the opening deal this reads
            // the array's initial zeros, and no caller uses that value.
            card = cats[slot];
            while (searching)
            {
                Random random = new Random();
                // value ranges from 1 to 60; catagories turns it into a category.
                int value = random.Next(1, 61);
                if (!usedCards.Contains(value))
                {
                    usedCards.Add(value);
                    // Counts down from 60, so after both opening hands it shows 50.
                    label3.Text = "Cards Remaining: " + (60 - usedCards.Count);
                    image = "Images\\" + Convert.ToString(value) + ".bmp";
                    // Slots 0 to 4 belong to player 1's hand (Card1 to Card5) and slots 5 to 9 to
                    // player 2's (Card6 to Card10). slot must be set to the clicked card's
                    // index before calling, or the wrong slot is read and overwritten. A value of
                    // 10 passes this check but falls outside the ten-element array.
                    if (slot < 11)
                        cats[slot] = catagories(value);
                    searching = false;
                }
            }
            return image;
        }

        /// <summary>
        /// Player 1 plays Card1. This handler shows the steps shared by all five player 1 handlers;
        /// they differ only in the slot index and picture box. The play is refused with a message
        /// when it is player 2's turn.
        /// </summary>
        private void Card1_Click(object sender, EventArgs e)
        {
            if (player)
            {
                slot = 0;
                // The current image is copied to the choice box before hand_draw gives Card1 a new
                // image location, so the choice box shows the card actually played.
                Player1choice.Image = Card1.Image; Player1choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card1.ImageLocation = hand_draw();
                // Handing the turn to player 2 and counting the play; score is only called from
                // player 2's handlers.
                player = false; counter++;
                // card was set inside hand_draw just above, so this line must come after the draw.
                player1card = card;
                // Yellow marks whose turn it is: label1 (player 2) is highlighted now, and label2
                // (player 1) is dimmed.
                label2.ForeColor = Color.Black;
                label1.ForeColor = Color.Yellow;
            }
            else
                MessageBox.Show("Not Player 1 turn");
        }

        private void Card2_Click(object sender, EventArgs e)
        {
            if (player)
            {
                slot = 1;
                Player1choice.Image = Card2.Image; Player1choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card2.ImageLocation = hand_draw();
                player = false; counter++;
                player1card = card;
                label2.ForeColor = Color.Black;
                label1.ForeColor = Color.Yellow;
            }
            else
                MessageBox.Show("Not Player 1 turn");
        }

        private void Card3_Click(object sender, EventArgs e)
        {
            if (player)
            {
                slot = 2;
                Player1choice.Image = Card3.Image; Player1choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card3.ImageLocation = hand_draw();
                player = false; counter++;
                player1card = card;
                label2.ForeColor = Color.Black;
                label1.ForeColor = Color.Yellow;
            }
            else
                MessageBox.Show("Not Player 1 turn");
        }

        private void Card4_Click(object sender, EventArgs e)
        {
            if (player)
            {
                slot = 3;
                Player1choice.Image = Card4.Image; Player1choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card4.ImageLocation = hand_draw();
                player = false; counter++;
                player1card = card;
                label2.ForeColor = Color.Black;
                label1.ForeColor = Color.Yellow;
            }
            else
                MessageBox.Show("Not Player 1 turn");
        }
            
        private void Card5_Click(object sender, EventArgs e)
        {
            if (player)
            {
                slot = 4;
                Player1choice.Image = Card5.Image; Player1choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card5.ImageLocation = hand_draw();
                player = false; counter++;
                player1card = card;
                label2.ForeColor = Color.Black;
                label1.ForeColor = Color.Yellow;
            }
            else
                MessageBox.Show("Not Player 1 turn");
        }

        /// <summary>
        /// Player 2 plays Card6. It follows the same steps as the player 1 handlers, but also
        /// completes the round by calling score once both played categories are known. Card7 to
        /// Card10 differ only in slot and picture box.
        /// </summary>
        private void Card6_Click(object sender, EventArgs e)
        {
            if (!player)
            {
                slot = 5;
                Player2choice.Image = Card6.Image; Player2choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card6.ImageLocation = hand_draw();
                player = true; counter++;
                // player2card must be set before score runs, because score reads the player1card
                // and player2card fields, not its parameters.
                player2card = card;
                score(player1card, player2card);
                // After the round the turn returns to player 1, so label2 is highlighted again.
                label2.ForeColor = Color.Yellow;
                label1.ForeColor = Color.Black;
            }
            else
                MessageBox.Show("Not Player 2 turn");
        }

        private void Card7_Click(object sender, EventArgs e)
        {
            if (!player)
            {
                slot = 6;
                Player2choice.Image = Card7.Image; Player2choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card7.ImageLocation = hand_draw();
                player = true; counter++;
                player2card = card;
                score(player1card, player2card);
                label2.ForeColor = Color.Yellow;
                label1.ForeColor = Color.Black;
            }
            else
                MessageBox.Show("Not Player 2 turn");
        }

        private void Card8_Click(object sender, EventArgs e)
        {
            if (!player)
            {
                slot = 7;
                Player2choice.Image = Card8.Image; Player2choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card8.ImageLocation = hand_draw();
                player = true; counter++;
                player2card = card;
                score(player1card, player2card);
                label2.ForeColor = Color.Yellow;
                label1.ForeColor = Color.Black;
            }
            else
                MessageBox.Show("Not Player 2 turn");
        }

        private void Card9_Click(object sender, EventArgs e)
        {
            if (!player)
            {
                slot = 8;
                Player2choice.Image = Card9.Image; Player2choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card9.ImageLocation = hand_draw();
                player = true; counter++;
                player2card = card;
                score(player1card, player2card);
                label2.ForeColor = Color.Yellow;
                label1.ForeColor = Color.Black;
            }
            else
                MessageBox.Show("Not Player 2 turn");
        }

        private void Card10_Click(object sender, EventArgs e)
        {
            if (!player)
            {
                slot = 9;
                Player2choice.Image = Card10.Image; Player2choice.SizeMode = PictureBoxSizeMode.Zoom;
                Card10.ImageLocation = hand_draw();
                player = true; counter++;
                player2card = card;
                score(player1card, player2card);
                label2.ForeColor = Color.Yellow;
                label1.ForeColor = Color.Black;
            }
            else
                MessageBox.Show("Not Player 2 turn");
        }

        /// <summary>
        /// Maps a hand card number to its category in blocks of six: 1–6 give 1, 7–12 give 2, up to
        /// 55–60 giving 10. For example, 37 falls in the 37–42 block and gives 7. A number outside
        /// 1 to 60 matches no case and returns 0.
        /// </summary>
        public int catagories(int cardnum)
        {
            int catagorie = 0;
            switch (cardnum)
            {
                case 1: case 2: case 3: case 4: case 5: case 6:
                    catagorie = 1; break;
                case 7: case 8: case 9: case 10: case 11: case 12:
                    catagorie = 2; break;
                case 13: case 14: case 15: case 16: case 17: case 18:
                    catagorie = 3; break;
                case 19: case 20: case 21: case 22: case 23: case 24:
                    catagorie = 4; break;
                case 25: case 26: case 27: case 28: case 29: case 30:
                    catagorie = 5; break;
                case 31: case 32: case 33: case 34: case 35: case 36:
                    catagorie = 6; break;
                case 37: case 38: case 39: case 40: case 41: case 42:
                    catagorie = 7; break;
                case 43: case 44: case 45: case 46: case 47: case 48:
                    catagorie = 8; break;
                case 49: case 50: case 51: case 52: case 53: case 54:
                    catagorie = 9; break;
                case 55: case 56: case 57: case 58: case 59: case 60:
                    catagorie = 10; break;
            }
            return catagorie;
        }

        /// <summary>
        /// Settles a round once both players have played. It rates each played category against the
        /// four audience numbers, gives a point to the higher rating or to both on a tie, and moves
        /// the audience up. When either deck is used up, it announces the result and restarts the
        /// application.
        /// </summary>
        public void score(int player1, int player2)
        {
            // counter is 2 only after one player 1 play and one player 2 play, and it is reset
            // below, so each pair of plays is scored once.
            if (counter >= 2)
            {
                // Both ratings use the same audienceValues, which still hold the round's audience;
                // MoveAudienceUp changes them only after the comparison.
                player1score = audience_affect(player1card, audienceValues);
                player2score = audience_affect(player2card, audienceValues);
                if (player1score > player2score)
                    score1++;
                else if (player2score > player1score)
                    score2++;
                else
                {
                    // A tie scores for both players, so a drawn round still moves both totals.
                    score1++;
                    score2++;
                }
                label2.Text = "Player 1: " + score1;
                label1.Text = "Player 2: " + score2;
                // The audience shifts before the deck check, so the two new audience cards count
                // toward usedACards in that check.
                MoveAudienceUp();
                counter = 0;
                // The audience deck runs out first. It starts with 4 dealt and loses 2 per round,
                // so it reaches 40 after round 18, while the hand deck has then used only 10 + 2 ×
                // 18 = 46 of its 60.
                if (usedACards.Count == 40 || usedCards.Count == 60)
                {
                    if (score1 > score2)
                        MessageBox.Show("Player 1 wins!");
                    else if (score2 > score1)
                        MessageBox.Show("Player 2 wins!");
                    else
                        MessageBox.Show("Draw!");

                    // Restarts the game by starting a hidden cmd.exe that runs ping twice against
                    // the loopback address, roughly a one-second pause, and then relaunches this
                    // executable. Application.Exit then closes the current instance.
                    ProcessStartInfo Info = new ProcessStartInfo();
                    Info.Arguments = "/C ping 127.0.0.1 -n 2 && \"" + Application.ExecutablePath + "\"";
                    Info.WindowStyle = ProcessWindowStyle.Hidden;
                    Info.CreateNoWindow = true;
                    Info.FileName = "cmd.exe";
                    Process.Start(Info);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Rates a played category (1 to 10) against the audience numbers. It starts from 5 and,
        /// for each audience number in array order, applies that number's rule. Most numbers raise
        /// the score for one category and lower it for another, and categories a number does not
        /// name are left unchanged. For example, with audience {5, 7, 20, 1}, category 1 gets +3
        /// and +2 for 10, and category 8 gets +4 and −2 for 7.
        /// </summary>
        public int audience_affect(int cat, int[] audienceValues)
        {
            // Any category unaffected by all four audience cards keeps this base rating of 5, so
            // two such cards tie.
            int score = 5;
            // Order matters only because of audience number 28, which replaces the running score
            // instead of adjusting it.
            foreach (int value in audienceValues)
            {
                switch (value)
                {
                    // Each outer case is an audience card number (1 to 40); each inner case is the
                    // played card's category.
                    case 1:
                        switch (cat)
                        {
                            case 2:
                                score++; break;
                            case 8:
                                score-=2; break;
                        }
                        break;

                    case 2:
                        switch (cat)
                        {
                            case 8:
                                score+=3; break;
                            case 7:
                                score--; break;
                        }
                        break;

                    case 3:
                        switch(cat)
                        {
                            case 5:
                                score++; break;
                            case 8:
                                score-=2; break;
                        }
                        break;
                    case 4:
                        switch (cat)
                        {
                            case 4:
                                score++; break;
                            case 9:
                                score-=2; break;
                        }
                        break;
                    case 5:
                        switch (cat)
                        {
                            case 1:
                                score+=3; break;
                            case 7:
                                score-=2; break;
                        }
                        break;
                    case 6:
                        switch(cat)
                        {
                            case 3:
                                score++; break;
                            case 4:
                                score-=2; break;
                        }
                        break;
                    case 7:
                        switch(cat)
                        {
                            case 1:
                                score+=2; break;
                            case 10:
                                score-=4; break;
                        }
                        break;
                    case 8:
                        switch(cat)
                        {
                            case 7:
                                score++; break;
                            case 1:
                                score-=3; break;
                        }
                        break;
                    // Audience number 9 applies the same rule as number 8.
                    case 9:
                        switch(cat)
                        {
                            case 7:
                                score++; break;
                            case 1:
                                score-=3; break;
                        }
                        break;
                    case 10:
                        switch(cat)
                        {
                            case 3:
                                score++; break;
                            case 9:
                                score -= 2; break;
                        }
                        break;
                    // Audience number 11 applies the same rule as number 10.
                    case 11:
                        switch (cat)
                        {
                            case 3:
                                score++; break;
                            case 9:
                                score -= 2; break;
                        }
                        break;
                    case 12:
                        switch(cat)
                        {
                            case 5:
                                score+=2; break;
                            case 10:
                                score--; break;
                        }
                        break;
                    case 13:
                        switch(cat)
                        {
                            case 2:
                                score+=3; break;
                            case 4:
                                score--; break;
                        }
                        break;
                    case 14:
                        switch (cat)
                        {
                            case 1:
                                score+=2; break;
                            case 2:
                                score-=2; break;
                        }
                        break;
                    case 15:
                        switch(cat)
                        {
                            case 5:
                                score+=2; break;
                            case 3:
                                score--; break;
                        }
                        break;
                    case 16:
                        switch (cat)
                        {
                            case 10:
                                score++; break;
                            case 4:
                                score--; break;
                        }
                        break;
                    case 17:
                        switch (cat)
                        {
                            case 1:
                                score+=2; break;
                            case 10:
                                score--; break;
                        }
                        break;
                    case 18:
                        switch (cat)
                        {
                            case 1:
                                score++; break;
                            case 4:
                                score--; break;
                        }
                        break;
                    case 19:
                        switch (cat)
                        {
                            case 6:
                                score+=2; break;
                            case 7:
                                score-=3; break;
                        }
                        break;
                    case 20:
                        switch (cat)
                        {
                            case 8:
                                score+=4; break;
                            case 10:
                                score-=3; break;
                        }
                        break;
                    case 21:
                        switch (cat)
                        {
                            case 5:
                                score+=2; break;
                            case 6:
                                score-=3; break;
                        }
                        break;
                    // Audience number 22 only rewards category 2 and penalises none.
                    case 22:
                        switch (cat)
                        {
                            case 2:
                                score+=3; break;
                        }
                        break;
                    case 23:
                        switch (cat)
                        {
                            case 3:
                                score++; break;
                            case 4:
                                score-=2; break;
                        }
                        break;
                    case 24:
                        switch (cat)
                        {
                            case 3:
                                score+=3; break;
                            case 1:
                                score--; break;
                        }
                        break;
                    // Audience number 25 only penalises, by 3 for both category 8 and category 10.
                    case 25:
                        switch (cat)
                        {
                            case 8:
                                score-=3; break;
                            case 10:
                                score-=3; break;
                        }
                        break;
                    case 26:
                        switch (cat)
                        {
                            case 9:
                                score++; break;
                            case 1:
                                score-=2; break;
                        }
                        break;
                    case 27:
                        switch (cat)
                        {
                            case 2:
                                score+=3; break;
                            case 1:
                                score-=2; break;
                        }
                        break;
                    case 28:
                        // This sets the score to −4 for every category, discarding any effect of
                        // earlier audience cards in the array; audience cards after it still
                        // adjust from −4. For example, with {28, 5, ...}, category 1 ends at −4 +
                        // 3 = −1.
                        score = -4;
                        break;
                    case 29:
                        switch (cat)
                        {
                            case 9:
                                score++; break;
                            case 4:
                                score-=2; break;
                        }
                        break;
                    case 30:
                        switch (cat)
                        {
                            case 1:
                                score+=3; break;
                            case 2:
                                score-=3; break;
                        }
                        break;
                    case 31:
                        switch (cat)
                        {
                            case 7:
                                score+=3; break;
                            case 3:
                                score-=3; break;
                        }
                        break;
                    case 32:
                        switch (cat)
                        {
                            case 3:
                                score++; break;
                            case 4:
                                score--; break;
                        }
                        break;
                    case 33:
                        switch (cat)
                        {
                            case 7:
                                score+=2; break;
                            case 2:
                                score-=2; break;
                        }
                        break;
                    case 34:
                        switch (cat)
                        {
                            case 3:
                                score+=2; break;
                            case 9:
                                score-=3; break;
                        }
                        break;
                    case 35:
                        switch (cat)
                        {
                            case 3:
                                score++; break;
                            case 1:
                                score--; break;
                        }
                        break;
                    case 36:
                        switch (cat)
                        {
                            case 7:
                                score+=2; break;
                            case 2:
                                score-=2; break;
                        }
                        break;
                    case 37:
                        switch (cat)
                        {
                            case 7:
                                score++; break;
                            case 4:
                                score--; break;
                        }
                        break;
                    case 38:
                        switch (cat)
                        {
                            case 5:
                                score++; break;
                            case 2:
                                score-=2; break;
                        }
                        break;
                    case 39:
                        switch (cat)
                        {
                            case 5:
                                score+=2; break;
                            case 2:
                                score-=2; break;
                        }
                        break;
                    case 40:
                        switch (cat)
                        {
                            case 4:
                                score+=2; break;
                            case 6:
                                score--; break;
                        }
                        break;
                }
            }
            // The result is not clamped and can fall below zero; score only compares the two
            // players' results.
            return score;
        }
    }
}
