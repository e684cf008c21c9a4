/*
 * Fills the payment and sales summary panels of the main form, imports a sheet of monthly figures
 * into the dataset and saves it, and paints header and stripe rows of several table layouts. Every
 * figure has an R side and a Y side: the R side uses rows whose 分類 equals cst_1.part[0] and the Y
 * side uses cst_1.part[1], and each side adds the Cost_Web row to the matching Cost_Hand row. Both
 * panel methods also parse amounts already shown in the R_label and Y_label controls, so those
 * labels must hold comma-formatted integers before either method runs. Inside each method, later
 * steps parse back control texts set by earlier steps, so the order of the steps matters.
 * Pickup_mm reads and changes the class-level parts array that YYMM_Change fills.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace cost
{
    public partial class F_main : Form
    {
        /// <summary>
        /// Builds the payment panel in two parts. Subtotal 1 is sales minus coupons, payment fees,
        /// shipping, points and ad costs, with each item taken from the month it belongs to.
        /// Subtotal 2 adds up the fixed and operating costs shown in the labels.
        /// </summary>
        public void SetData_Pay()
        {
            try
            {
                int R = 0;
                int Y = 0;
                int R_total = 0;
                int Y_total = 0;
                // yymm[0] is the month before the selected one, yymm[1] two months back and
                // yymm[2] three months back, each as a yyyymm integer.
                int[] yymm = Pickup_mm(mm_combo1.SelectedItem.ToString());
                DataRow[] dar, dar2, dar3, dar4;
                // dar and dar2 are the Web and Hand rows for the R side, and dar3 and dar4 are the
                // same rows for the Y side. This first set is for yymm[0].
                dar = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + yymm[0].ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar2 = robo_DB1DataSet.Cost_Hand.Select("int_yymm='" + yymm[0].ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar3 = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + yymm[0].ToString() + "' AND 分類='" + cst_1.part[1] + "'");
                dar4 = robo_DB1DataSet.Cost_Hand.Select("int_yymm='" + yymm[0].ToString() + "' AND 分類='" + cst_1.part[1] + "'");

                //売上
                if (dar.Length != 0)
                {
                    // Only dar's length is tested. When that row exists, each side is its Web
                    // value plus its Hand value, for example 600,000 + 400,000 = 1,000,000. When
                    // it is missing, both sides show 0.
                    R = int.Parse(dar[0]["売上額"].ToString()) + int.Parse(dar2[0]["売上額"].ToString());
                    Y = int.Parse(dar3[0]["売上額"].ToString()) + int.Parse(dar4[0]["売上額"].ToString());
                }
                else
                {
                    R = 0;
                    Y = 0;
                }
                // "#,0" adds thousands separators, so 1000000 becomes "1,000,000" and 0 stays "0".
                // Every later parse strips the commas before int.Parse.
                R_Pay2.Text = R.ToString("#,0");
                Y_Pay2.Text = Y.ToString("#,0");
                Sum_Pay2.Text = (R + Y).ToString("#,0");
                R_total = R;
                Y_total = Y;


                //Coupon利用額
                if (dar.Length != 0)
                    R = int.Parse(dar[0]["Coupon利用額"].ToString()) + int.Parse(dar2[0]["Coupon利用額"].ToString());
                else
                    R = 0;
                // Only the R side of the coupon amount comes from the dataset. The Y side is
                // parsed from Y_label3, and Y_Pay3 copies that label's text unchanged.
                Y = int.Parse(Y_label3.Text.Replace(",", ""));
                R_Pay3.Text = R.ToString("#,0");
                Y_Pay3.Text = Y_label3.Text;
                Sum_Pay3.Text = (R + Y).ToString("#,0");
                // Each item from here to 2_Pay is subtracted from the running sales totals to form
                // subtotal 1.
                R_total -= R;
                Y_total -= Y;

                //代引き_Pay
                if (dar.Length != 0)
                {
                    R = int.Parse(dar[0]["1_Pay"].ToString()) + int.Parse(dar2[0]["1_Pay"].ToString());
                    Y = int.Parse(dar3[0]["1_Pay"].ToString()) + int.Parse(dar4[0]["1_Pay"].ToString());
                }
                else
                {
                    R = 0;
                    Y = 0;
                }
                R_Pay8.Text = R.ToString("#,0");
                Y_Pay8.Text = Y.ToString("#,0");
                Sum_Pay8.Text = (R + Y).ToString("#,0");
                R_total -= R;
                Y_total -= Y;

                //配送料
                R = int.Parse(R_label7.Text.Replace(",", ""));
                Y = int.Parse(Y_label7.Text.Replace(",", ""));
                // Shipping comes from labels on both sides, and the sum column copies sum7 instead
                // of adding R and Y.
                R_Pay7.Text = R_label7.Text;
                Y_Pay7.Text = Y_label7.Text;
                Sum_Pay7.Text = sum7.Text;
                R_total -= R;
                Y_total -= Y;

                // The rows are reselected for yymm[2], three months back, and points and 3_Pay are
                // read from them.
                dar = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + yymm[2].ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar2 = robo_DB1DataSet.Cost_Hand.Select("int_yymm='" + yymm[2].ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar3 = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + yymm[2].ToString() + "' AND 分類='" + cst_1.part[1] + "'");
                dar4 = robo_DB1DataSet.Cost_Hand.Select("int_yymm='" + yymm[2].ToString() + "' AND 分類='" + cst_1.part[1] + "'");

                //Point_付与額
                if (dar.Length != 0)
                    R = int.Parse(dar[0]["Point_付与額"].ToString()) + int.Parse(dar2[0]["Point_付与額"].ToString());
                else
                    R = 0;
                Y = int.Parse(Y_label4.Text.Replace(",", ""));
                R_Pay4.Text = R.ToString("#,0");
                Y_Pay4.Text = Y_label4.Text;
                Sum_Pay4.Text = (R + Y).ToString("#,0");
                R_total -= R;
                Y_total -= Y;

                //3_Pay
                if (dar.Length != 0)
                {
                    R = int.Parse(dar[0]["3_Pay"].ToString()) + int.Parse(dar2[0]["3_Pay"].ToString());
                    Y = int.Parse(dar3[0]["3_Pay"].ToString()) + int.Parse(dar4[0]["3_Pay"].ToString());
                }
                else
                {
                    R = 0;
                    Y = 0;
                }
                R_Pay10.Text = R.ToString("#,0");
                Y_Pay10.Text = Y.ToString("#,0");
                Sum_Pay10.Text = (R + Y).ToString("#,0");
                R_total -= R;
                Y_total -= Y;

                //先月売上分の費用
                dar = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + yymm[1].ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                // Together with dar just above, these arrays now hold the rows for yymm[1], two
                // months back. The fixed ad cost, the CPC ad cost and 2_Pay are read from them.
                dar2 = robo_DB1DataSet.Cost_Hand.Select("int_yymm='" + yymm[1].ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar3 = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + yymm[1].ToString() + "' AND 分類='" + cst_1.part[1] + "'");
                dar4 = robo_DB1DataSet.Cost_Hand.Select("int_yymm='" + yymm[1].ToString() + "' AND 分類='" + cst_1.part[1] + "'");


                //広告費_固定
                if (dar.Length != 0)
                    R = int.Parse(dar[0]["広告費_固定"].ToString()) + int.Parse(dar2[0]["広告費_固定"].ToString());
                else
                    R = 0;
                Y = int.Parse(Y_label5.Text.Replace(",", ""));
                R_Pay5.Text = R.ToString("#,0");
                Y_Pay5.Text = Y_label5.Text;
                Sum_Pay5.Text = (R + Y).ToString("#,0");
                R_total -= R;
                Y_total -= Y;

                //広告費_CPC
                if (dar.Length != 0)
                    R = int.Parse(dar[0]["広告費_CPC"].ToString()) + int.Parse(dar2[0]["広告費_CPC"].ToString());
                else
                    R = 0;

                Y = int.Parse(Y_label6.Text.Replace(",", ""));
                R_Pay6.Text = R.ToString("#,0");
                Y_Pay6.Text = Y_label6.Text;
                Sum_Pay6.Text = (R + Y).ToString("#,0");
                R_total -= R;
                Y_total -= Y;

                //後納_Pay
                if (dar.Length != 0)
                {
                    R = int.Parse(dar[0]["2_Pay"].ToString()) + int.Parse(dar2[0]["2_Pay"].ToString());
                    Y = int.Parse(dar3[0]["2_Pay"].ToString()) + int.Parse(dar4[0]["2_Pay"].ToString());
                }
                else
                {
                    R = 0;
                    Y = 0;
                }
                R_Pay9.Text = R.ToString("#,0");
                Y_Pay9.Text = Y.ToString("#,0");
                Sum_Pay9.Text = (R + Y).ToString("#,0");
                R_total -= R;
                Y_total -= Y;

                // Worked example: sales of 1,000,000 minus coupon 20,000, 1_Pay 30,000, shipping
                // 50,000, points 10,000, 3_Pay 5,000, fixed ads 100,000, CPC 40,000 and 2_Pay
                // 15,000 gives 730,000.
                R_Pay_1Subtotal.Text = R_total.ToString("#,0");
                Y_Pay_1Subtotal.Text = Y_total.ToString("#,0");
                sum_Pay_1Subtotal.Text = (R_total + Y_total).ToString("#,0");
                // The total-payment boxes show subtotal 1 as text.
                R_Total_pay.Text = R_Pay_1Subtotal.Text;
                Y_Total_pay.Text = Y_Pay_1Subtotal.Text;
                Total_pay.Text = sum_Pay_1Subtotal.Text;
                // The totals are reset so that subtotal 2 starts from zero and adds each cost,
                // where subtotal 1 subtracted them.
                R_total = 0;
                Y_total = 0;

                //固定費
                R = int.Parse(R_label17.Text.Replace(",", ""));
                Y = int.Parse(Y_label17.Text.Replace(",", ""));
                // Fixed costs are parsed and reformatted. The rows below copy the label text as it
                // is, and their sum column comes from the sumNN labels.
                R_Pay17.Text = R.ToString("#,0");
                Y_Pay17.Text = Y.ToString("#,0");
                Sum_Pay17.Text = (R + Y).ToString("#,0");
                R_total += R;
                Y_total += Y;

                //人件費
                R = int.Parse(R_label11.Text.Replace(",", ""));
                Y = int.Parse(Y_label11.Text.Replace(",", ""));
                R_Pay11.Text = R_label11.Text;
                Y_Pay11.Text = Y_label11.Text;
                Sum_Pay11.Text = sum11.Text;
                R_total += R;
                Y_total += Y;

                //設備投資
                R = int.Parse(R_label12.Text.Replace(",", ""));
                Y = int.Parse(Y_label12.Text.Replace(",", ""));
                R_Pay12.Text = R_label12.Text;
                Y_Pay12.Text = Y_label12.Text;
                Sum_Pay12.Text = sum12.Text;
                R_total += R;
                Y_total += Y;

                //外注
                R = int.Parse(R_label13.Text.Replace(",", ""));
                Y = int.Parse(Y_label13.Text.Replace(",", ""));
                R_Pay13.Text = R_label13.Text;
                Y_Pay13.Text = Y_label13.Text;
                Sum_Pay13.Text = sum13.Text;
                R_total += R;
                Y_total += Y;

                //仕入
                R = int.Parse(R_label14.Text.Replace(",", ""));
                Y = int.Parse(Y_label14.Text.Replace(",", ""));
                R_Pay14.Text = R_label14.Text;
                Y_Pay14.Text = Y_label14.Text;
                Sum_Pay14.Text = sum14.Text;
                R_total += R;
                Y_total += Y;

                //その他費用
                R = int.Parse(R_label15.Text.Replace(",", ""));
                Y = int.Parse(Y_label15.Text.Replace(",", ""));
                R_Pay15.Text = R_label15.Text;
                Y_Pay15.Text = Y_label15.Text;
                Sum_Pay15.Text = sum15.Text;
                R_total += R;
                Y_total += Y;

                //製造原価
                R = int.Parse(R_label16.Text.Replace(",", ""));
                Y = int.Parse(Y_label16.Text.Replace(",", ""));
                R_Pay16.Text = R_label16.Text;
                Y_Pay16.Text = Y_label16.Text;
                Sum_Pay16.Text = sum16.Text;
                R_total += R;
                Y_total += Y;

                //顧問料
                R = int.Parse(R_label18.Text.Replace(",", ""));
                Y = int.Parse(Y_label18.Text.Replace(",", ""));
                R_Pay18.Text = R_label18.Text;
                Y_Pay18.Text = Y_label18.Text;
                Sum_Pay18.Text = sum18.Text;
                R_total += R;
                Y_total += Y;


                // Subtotal 2 is the sum of the eight cost labels on each side. It is not combined
                // with subtotal 1 here.
                R_Pay_2Subtotal.Text = R_total.ToString("#,0");
                Y_Pay_2Subtotal.Text = Y_total.ToString("#,0");
                sum_Pay_2Subtotal.Text = (R_total + Y_total).ToString("#,0");
            }
            catch (Exception e)
            {
                // Any parse or indexing failure ends up here. Controls written before the failure
                // keep their new values, and the rest keep their old ones.
                MessageBox.Show("エラーが発生しました。\n\n----<詳細>----\n" + e.Message, "支払い計算エラー",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the sales panel. It shows net sales, the monthly target, order count, access
        /// count and ad cost, then target, pace, purchase, per-customer, ad and shipping rates for
        /// each side and for the combined column.
        /// </summary>
        public void SetData_uriage()
        {
            try
            {
                int R = 0;
                int Y = 0;
                int R_total = 0;
                int Y_total = 0;
                string selected_month = mm_combo1.SelectedItem.ToString();
                int days;
                // The combo text is expected in the form <year>年<month>月. This local parts shadows
                // the class-level array, so Pickup_mm's shared state is left alone.
                string[] parts = selected_month.Split(new char[] { '年' });
                parts[1] = parts[1].Replace("月", "");

                // When the combo shows the form's yymm month, days is taken from Nyymm.Day and the
                // pace controls are enabled. Every other month uses the full month length and
                // disables those controls.
                if (mm_combo1.SelectedItem.ToString() == yymm)
                {
                    days = Nyymm.Day;

                    R20_day.Enabled = true;
                    R_avg_hit.Enabled = true;
                    Y20_day.Enabled = true;
                    Y_avg_hit.Enabled = true;
                    sum20_day.Enabled = true;
                    sum_avg_hit.Enabled = true;
                    label68.Enabled = true;
                    label69.Enabled = true;
                }
                else
                {
                    // For example, the second month of a leap year gives 29 days.
                    days = DateTime.DaysInMonth(int.Parse(parts[0]), int.Parse(parts[1]));

                    R20_day.Enabled = false;
                    R_avg_hit.Enabled = false;
                    Y20_day.Enabled = false;
                    Y_avg_hit.Enabled = false;
                    sum20_day.Enabled = false;
                    sum_avg_hit.Enabled = false;
                    label68.Enabled = false;
                    label69.Enabled = false;
                }

                label_day.Text = days + "日計算";


                DataRow[] dar, dar2, dar3, dar4;
                // Unlike SetData_Pay, these rows are matched on the 月 text of the selected month
                // itself and not on int_yymm.
                dar = robo_DB1DataSet.Cost_Web.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar2 = robo_DB1DataSet.Cost_Hand.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                dar3 = robo_DB1DataSet.Cost_Web.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[1] + "'");
                dar4 = robo_DB1DataSet.Cost_Hand.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[1] + "'");

                //売上
                R = int.Parse(R_label2.Text.Replace(",", ""));
                // R_total starts as gross sales from R_label2. Returns are subtracted below to
                // give net sales.
                R_total = R;
                R2.Text = R_label2.Text;
                Y = int.Parse(Y_label2.Text.Replace(",", ""));
                Y_total = Y;
                Y2.Text = Y_label2.Text;
                sum_2.Text = (R + Y).ToString("#,0");

                //返品
                R = int.Parse(R_label3.Text.Replace(",", ""));
                // Net sales example: 800,000 sales minus 70,000 returns gives 730,000, which is
                // shown in R_uriage.
                R_total -= R;
                R3.Text = R_label3.Text;
                Y = int.Parse(Y_label3.Text.Replace(",", ""));
                Y_total -= Y;
                R_uriage.Text = R_total.ToString("#,0");
                Y_uriage.Text = Y_total.ToString("#,0");
                sum_uriage.Text = (R_total + Y_total).ToString("#,0");

                //目標売上_月
                R = int.Parse(dar[0]["目標売上_M"].ToString()) + int.Parse(dar2[0]["目標売上_M"].ToString());
                // All four row arrays are read at index 0 without a length test. A missing row
                // throws and ends up in the catch.
                R20.Text = R.ToString("#,0");
                Y = int.Parse(dar3[0]["目標売上_M"].ToString()) + int.Parse(dar4[0]["目標売上_M"].ToString());
                Y20.Text = Y.ToString("#,0");
                sum_20.Text = (R + Y).ToString("#,0");

                //売上件数
                R = int.Parse(dar[0]["売上件数"].ToString()) + int.Parse(dar2[0]["売上件数"].ToString());
                R19.Text = R.ToString("#,0");
                Y = int.Parse(dar3[0]["売上件数"].ToString()) + int.Parse(dar4[0]["売上件数"].ToString());
                Y19.Text = Y.ToString("#,0");
                sum_19.Text = (R + Y).ToString("#,0");

                //Access数
                R = int.Parse(dar[0]["Access"].ToString()) + int.Parse(dar2[0]["Access"].ToString());
                R_access.Text = R.ToString("#,0");
                Y = int.Parse(dar3[0]["Access"].ToString()) + int.Parse(dar4[0]["Access"].ToString());
                Y_access.Text = Y.ToString("#,0");
                sum_access.Text = (R + Y).ToString("#,0");


                // Ad cost is the fixed amount (label5) plus the CPC amount (label6), the same
                // labels SetData_Pay shows as 広告費_固定 and 広告費_CPC.
                R = int.Parse(R_label5.Text.Replace(",", "")) + int.Parse(R_label6.Text.Replace(",", ""));
                R_ads.Text = R.ToString("#,0");
                Y = int.Parse(Y_label5.Text.Replace(",", "")) + int.Parse(Y_label6.Text.Replace(",", ""));
                Y_ads.Text = Y.ToString("#,0");
                sum_ads.Text = (R + Y).ToString("#,0");


                // cnt counts the sides whose net sales are nonzero. When both are zero, the
                // combined column is blanked instead of computed.
                int cnt = 0;


                // Every rate in the else branch divides by R_total, so zero net sales show zeros
                // instead of dividing.
                if (R_total == 0)
                {
                    R_hit.Text = "0%";
                    R_buy.Text = "0%";
                    R3_rate.Text = "0%";
                    R2_day.Text = "0";
                    R_man.Text = "0";
                    R_ads_rate.Text = "0%";
                    R4_rate.Text = "0%";

                    R20_day.Text = "0";
                    R_avg_hit.Text = "0%";
                }
                else
                {
                    cnt++;
                    //目標到達率
                    int tmp;
                    // The target is parsed back from the R20 text set above, not from the rows.
                    tmp = int.Parse(R20.Text.Replace(",", ""));
                    if (tmp > 0)
                    {
                        // The 100L literal makes the product a long, so large amounts times 100
                        // cannot overflow int. 730,000 × 100 / 1,000,000 gives 73%, and division
                        // truncates.
                        R_hit.Text = (R_total * 100L / tmp).ToString() + "%";
                        //一日ごとの予想売上金額
                        if (R20_day.Enabled)
                        {
                            int avg_day;
                            // The monthly target is prorated to the days counted so far. For
                            // example, 3,000,000 × 10 / 30 gives 1,000,000, and 730,000 of net
                            // sales then shows 73% pace.
                            avg_day = tmp * days / DateTime.DaysInMonth(int.Parse(parts[0]), int.Parse(parts[1]));
                            R20_day.Text = avg_day.ToString("#,0");
                            R_avg_hit.Text = (R_total * 100L / avg_day).ToString() + "%";
                        }
                        else
                        {
                            R20_day.Text = "0";
                            R_avg_hit.Text = "0%";
                        }
                    }
                    else
                    {
                        R_hit.Text = "0%";
                        R20_day.Text = "0";
                        R_avg_hit.Text = "0%";
                    }
                    //返品率
                    R3_rate.Text = (int.Parse(R3.Text.Replace(",", "")) * 100L / R_total).ToString() + "%";
                    //一日の売上高
                    R2_day.Text = (R_total / days).ToString("#,0");
                    //購入率
                    tmp = int.Parse(R19.Text.Replace(",", ""));
                    // The order count must be positive before the purchase rate and unit price are
                    // computed. With 200 orders and 10,000 accesses, the purchase rate is 200 ×
                    // 100 / 10,000 = 2% (int math) and the unit price is 730,000 / 200 = 3,650.
                    if (tmp > 0)
                    {
                        int access;
                        access = int.Parse(R_access.Text.Replace(",", ""));
                        if (access > 0)
                            R_buy.Text = (tmp * 100 / access) + "%";
                        else
                            R_buy.Text = "0%";
                        //人単価
                        R_man.Text = (R_total / tmp).ToString("#,0");
                    }
                    else
                    {
                        R_buy.Text = "0%";
                        R_man.Text = "0";
                    }
                    //広告費率
                    R_ads_rate.Text = (int.Parse(R_ads.Text.Replace(",", "")) * 100L / R_total).ToString() + "%";
                    //送料率
                    R4_rate.Text = (int.Parse(R_label4.Text.Replace(",", "")) * 100L / R_total).ToString() + "%";
                }

                //楽天ここまで
                //////////////////////////////////////////////////////////////////


                if (Y_total == 0)
                {
                    Y_hit.Text = "0%";
                    Y_buy.Text = "0%";
                    Y2_day.Text = "0";
                    Y_man.Text = "0";
                    Y_ads_rate.Text = "0%";
                    Y4_rate.Text = "0%";
                    Y20_day.Text = "0";
                    Y_avg_hit.Text = "0%";
                }
                else
                {
                    // This block mirrors the R side, using the Y controls and Y_label4 for
                    // shipping. It sets no return rate.
                    cnt++;
                    //目標到達率
                    int tmp;
                    tmp = int.Parse(Y20.Text.Replace(",", ""));
                    if (tmp > 0)
                    {
                        Y_hit.Text = (Y_total * 100L / tmp).ToString() + "%";
                        //一日ごとの予想売上金額
                        if (Y20_day.Enabled)
                        {
                            int avg_day;
                            avg_day = tmp * days / DateTime.DaysInMonth(int.Parse(parts[0]), int.Parse(parts[1]));
                            Y20_day.Text = avg_day.ToString("#,0");
                            Y_avg_hit.Text = (Y_total * 100L / avg_day).ToString() + "%";
                        }
                        else
                        {
                            Y20_day.Text = "0";
                            Y_avg_hit.Text = "0%";
                        }
                    }
                    else
                    {
                        Y_hit.Text = "0%";
                        Y20_day.Text = "0";
                        Y_avg_hit.Text = "0%";
                    }
                    //一日の売上高
                    Y2_day.Text = (Y_total / days).ToString("#,0");
                    //購入率
                    tmp = int.Parse(Y19.Text.Replace(",", ""));
                    if (tmp > 0)
                    {
                        int access;
                        access = int.Parse(Y_access.Text.Replace(",", ""));
                        if (access > 0)
                            Y_buy.Text = (tmp * 100 / access) + "%";
                        else
                            Y_buy.Text = "0%";
                        //人単価
                        Y_man.Text = (Y_total / tmp).ToString("#,0");
                    }
                    else
                    {
                        Y_buy.Text = "0%";
                        Y_man.Text = "0";
                    }
                    //広告費率
                    Y_ads_rate.Text = (int.Parse(Y_ads.Text.Replace(",", "")) * 100L / Y_total).ToString() + "%";
                    //送料率
                    Y4_rate.Text = (int.Parse(Y_label4.Text.Replace(",", "")) * 100L / Y_total).ToString() + "%";
                }




                // With no sales on either side, sum_20 is overwritten with "0" as well, replacing
                // the target sum written earlier.
                if (cnt == 0)
                {

                    sum_20.Text = "0";
                    sum_hit.Text = "0%";
                    sum_buy.Text = "0%";
                    sum_day.Text = "0";
                    sum_man.Text = "0";
                    sum_rate.Text = "0%";
                    sum_4rate.Text = "0%";
                    sum20_day.Text = "0";
                    sum_avg_hit.Text = "0%";
                }
                else
                {
                    //目標到達率
                    int tmp;
                    // The combined column works from the summed texts: sum_20, sum_uriage, sum_19,
                    // sum_access and sum_ads.
                    tmp = int.Parse(sum_20.Text.Replace(",", ""));
                    if (tmp > 0)
                    {
                        sum_hit.Text = ((R_total + Y_total) * 100L / tmp).ToString() + "%";
                        //一日ごとの予想売上金額
                        if (sum20_day.Enabled)
                        {
                            int avg_day;
                            avg_day = tmp * days / DateTime.DaysInMonth(int.Parse(parts[0]), int.Parse(parts[1]));
                            sum20_day.Text = avg_day.ToString("#,0");
                            sum_avg_hit.Text = ((R_total + Y_total) * 100L / avg_day).ToString() + "%";
                        }
                        else
                        {
                            sum20_day.Text = "0";
                            sum_avg_hit.Text = "0%";
                        }
                    }
                    else
                    {
                        sum_hit.Text = "0%";
                        sum20_day.Text = "0";
                        sum_avg_hit.Text = "0%";
                    }
                    // Combined daily sales are the net total divided by days, for example
                    // 1,200,000 / 30 = 40,000.
                    sum_day.Text = (int.Parse(sum_uriage.Text.Replace(",", "")) / days).ToString("#,0");
                    tmp = int.Parse(sum_19.Text.Replace(",", ""));
                    if (tmp > 0)
                    {
                        int access;
                        access = int.Parse(sum_access.Text.Replace(",", ""));
                        if (access > 0)
                            sum_buy.Text = (tmp * 100 / access) + "%";
                        else
                            sum_buy.Text = "0%";
                        sum_man.Text = (int.Parse(sum_uriage.Text.Replace(",", "")) / tmp).ToString("#,0");
                    }
                    else
                    {
                        sum_buy.Text = "0%";
                        sum_man.Text = "0";
                    }
                    int Rr, Yr;
                    Rr = int.Parse(R_ads_rate.Text.Replace(",", "").Replace("%", ""));
                    Yr = int.Parse(Y_ads_rate.Text.Replace(",", "").Replace("%", ""));
                    // The combined ad rate is total ad cost over combined net sales, not an
                    // average of the two side rates.
                    sum_rate.Text = (int.Parse(sum_ads.Text.Replace(",", "")) * 100L / int.Parse(sum_uriage.Text.Replace(",", ""))).ToString() + "%";
                    // Combined shipping is R_label4 plus Y_label4, as a percentage of combined net
                    // sales.
                    Rr = int.Parse(R_label4.Text.Replace(",", "")) + int.Parse(Y_label4.Text.Replace(",", ""));
                    sum_4rate.Text = (Rr * 100L / int.Parse(sum_uriage.Text.Replace(",", ""))).ToString() + "%";
                }

            }
            catch (Exception e)
            {
                // Failures here show a sales-calculation error box, and controls already updated
                // keep their values.
                MessageBox.Show("エラーが発生しました。\n\n----<詳細>----\n" + e.Message, "売上計算エラー",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the three months before the given month as yyyymm integers, nearest first. It
        /// handles the year change by decrementing the year part.
        /// </summary>
        private int[] Pickup_mm(string yymm_b)
        {
            int[] ym = new int[3];
            // parts here is the class-level array. It is read right after YYMM_Change(yymm_b), so
            // this method depends on that call filling it.
            YYMM_Change(yymm_b);
            int MM;
            MM = int.Parse(parts[1]);
            switch (MM)
            {
                // Months 1 to 3 need the year turnover. For month 2 of year N, the result is {N01,
                // (N-1)12, (N-1)11}. parts[0] is left decremented after the call.
                case 1:
                    parts[0] = (int.Parse(parts[0]) - 1).ToString();
                    ym[0] = int.Parse(parts[0] + "12");
                    ym[1] = int.Parse(parts[0] + "11");
                    ym[2] = int.Parse(parts[0] + "10");
                    break;
                case 2:
                    ym[0] = int.Parse(parts[0] + "01");
                    parts[0] = (int.Parse(parts[0]) - 1).ToString();
                    ym[1] = int.Parse(parts[0] + "12");
                    ym[2] = int.Parse(parts[0] + "11");
                    break;
                case 3:
                    ym[0] = int.Parse(parts[0] + "02");
                    ym[1] = int.Parse(parts[0] + "01");
                    parts[0] = (int.Parse(parts[0]) - 1).ToString();
                    ym[2] = int.Parse(parts[0] + "12");
                    break;
                default:
                    // For months 4 to 12, MM steps down three times with zero padding below 10.
                    // Month 5 of year N gives {N04, N03, N02}, and parts[1] ends as "02".
                    for (int i = 1; i < 4; i++)
                    {
                        MM--;
                        if (MM < 10) parts[1] = "0" + MM.ToString();
                        else parts[1] = MM.ToString();
                        ym[i - 1] = int.Parse(parts[0] + parts[1]);
                    }
                    break;
            }
            return ym;
        }
        /// <summary>
        /// Writes an imported sheet into the dataset. Row 0 holds the month, and columns 1 and up
        /// hold one mall each. The method creates the month's rows if they are missing, saves both
        /// tables and refreshes the view.
        /// </summary>
        private void SetDataTable(DataTable dt)
        {
            int ID;
            DataRow[] dar;
            int yymm;

            // An empty sheet returns before anything is changed or saved.
            if (dt.Rows.Count == 0)
                return;
            // The highest existing ID among Cost_Hand rows with 分類 part[1] becomes the base for
            // new rows. With no such row yet the base is 0, so the new pair gets IDs 1 and 2.
            dar = robo_DB1DataSet.Cost_Hand.Select("分類 = '" + cst_1.part[1] + "'", "ID desc");
            ID = dar.Length == 0 ? 0 : int.Parse(dar[0]["ID"].ToString());

            //yymmを作る
            yymm = YYMM_Change(dt.Rows[0]["F1"].ToString());

            // Sorting by 分類 makes dar[i] the row whose 分類 becomes i + 1 in the loop below.
            dar = robo_DB1DataSet.Cost_Hand.Select("int_yymm =" + "'" + yymm + "'", "分類");
            if (dar.Length == 0)
            {
                // Both tables get a row for this month with the same ID. The Hand rows are then
                // reselected so that dar includes the new ones.
                ID++;
                add_Cost_Web(ID, yymm);
                add_Cost_Hand(ID, yymm);
                dar = robo_DB1DataSet.Cost_Hand.Select("int_yymm =" + "'" + yymm + "'", "分類");
            }
            // The loop needs at least const_1.MALL_COUNT rows in dar. It also needs at least 19
            // sheet rows and MALL_COUNT + 1 sheet columns.
            for (int i = 0; i < const_1.MALL_COUNT; i++)
            {
                dar[i]["月"] = dt.Rows[0][0].ToString();
                dar[i]["分類"] = i + 1;
                dar[i]["int_yymm"] = yymm;
                for (int k = 10; k < 16; k++)
                {
                    // Sheet rows 10 to 15 go into Cost_Hand columns 11 to 16 by position, for
                    // example sheet row 10 into column index 11, with commas removed.
                    dar[i][k + 1] = dt.Rows[k][1 + i].ToString().Replace(",", "");
                }
                dar[i]["その他"] = dt.Rows[18][1 + i].ToString().Replace(",", "");
            }


            // The local int yymm shadows the form's yymm field, hence the this. qualifier. The
            // call runs YYMM_Change on the form's month after the import's month was passed to it,
            // and its return value is discarded.
            YYMM_Change(this.yymm);
            // The rows are committed to the database before success is reported. An exception here
            // skips the message and the refresh.
            Save_DB();
            MessageBox.Show("データを保存しました。", "正常終了",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Information);


            ErrorTB_Check();


            // When the combo already shows the imported month, only the input page is reloaded.
            // Otherwise the view is switched to that month through Period_set.
            if (mm_combo1.SelectedItem.ToString() == dt.Rows[0][0].ToString())
            {
                SetInputPage();
            }
            else
            {
                Period_set(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// TableAdapter.Update writes the inserted, modified and deleted rows of each table,
        /// Cost_Web first and then Cost_Hand.
        /// </summary>
        private void Save_DB()
        {
            cost_WebTableAdapter.Update(robo_DB1DataSet.Cost_Web);
            cost_HandTableAdapter.Update(robo_DB1DataSet.Cost_Hand);
        }

        /// <summary>
        /// Setting TopMost to true and then back to false brings the shown form to the front
        /// without leaving it always on top.
        /// </summary>
        private void Display_Change()
        {
            Show();
            TopMost = true;
            TopMost = false;
        }

        /// <summary>
        /// Fills the header row (row 0) navy.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Navy, e.CellBounds);
            }

        }

        /// <summary>
        /// Header row navy and odd rows white. Row 0 is even, so the stripe never paints over the
        /// header.
        /// </summary>
        private void LPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Navy, e.CellBounds);
            }
            if (e.Row % 2 == 1)
            {
                e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
            }

        }

        /// <summary>
        /// Header row navy and odd rows light gray, giving alternating bands below the header.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Navy, e.CellBounds);
            }

            if (e.Row % 2 == 1)
            {
                e.Graphics.FillRectangle(Brushes.LightGray, e.CellBounds);
            }

        }

        private void F_main_Shown(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel3_color()
        {
            int m = 0;
            while (m < tableLayoutPanel3.ColumnCount)
            {
                m++;

            }

        }

        /// <summary>
        /// Fills the header row purple. tableLayoutPanel4 and tableLayoutPanel5 use the same rule.
        /// </summary>
        private void tableLayoutPanel3_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Purple, e.CellBounds);
            }

        }

        private void tableLayoutPanel4_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Purple, e.CellBounds);
            }
        }

        private void tableLayoutPanel5_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Purple, e.CellBounds);
            }
        }

        /// <summary>
        /// Header row navy, with no striping.
        /// </summary>
        private void tableLayoutPanel6_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.Navy, e.CellBounds);
            }
        }
    }
}
