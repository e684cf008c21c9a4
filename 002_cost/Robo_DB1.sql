-- Robo_DB1.accdb: the tables of the cost program (Cost_Web and Cost_Hand share their columns;
-- the code reads columns 2 to 21 by position).
CREATE TABLE Cost_Web (
  ID INTEGER PRIMARY KEY, [月] TEXT,
  [売上額] INTEGER, [Coupon利用額] INTEGER, [Point_付与額] INTEGER, [広告費_固定] INTEGER, [広告費_CPC] INTEGER,
  [0_Pay] INTEGER, [1_Pay] INTEGER, [2_Pay] INTEGER, [3_Pay] INTEGER,
  [クレジット] INTEGER, [銀行] INTEGER, [郵便局] INTEGER, [代引き] INTEGER, [後払い] INTEGER, [コンビニ] INTEGER,
  [Point利用額] INTEGER, [その他] INTEGER, [売上件数] INTEGER, [目標売上_M] INTEGER, [Access] INTEGER,
  int_yymm INTEGER, [分類] TEXT, memo TEXT);
CREATE TABLE Cost_Hand (
  ID INTEGER PRIMARY KEY, [月] TEXT,
  [売上額] INTEGER, [Coupon利用額] INTEGER, [Point_付与額] INTEGER, [広告費_固定] INTEGER, [広告費_CPC] INTEGER,
  [0_Pay] INTEGER, [1_Pay] INTEGER, [2_Pay] INTEGER, [3_Pay] INTEGER,
  [クレジット] INTEGER, [銀行] INTEGER, [郵便局] INTEGER, [代引き] INTEGER, [後払い] INTEGER, [コンビニ] INTEGER,
  [Point利用額] INTEGER, [その他] INTEGER, [売上件数] INTEGER, [目標売上_M] INTEGER, [Access] INTEGER,
  int_yymm INTEGER, [分類] TEXT, memo TEXT);
CREATE TABLE w_Ads (
  ID TEXT PRIMARY KEY, Media TEXT, Subject TEXT, S_term TEXT, E_term TEXT, Money INTEGER,
  No TEXT, [分類] TEXT, in_flg TEXT, [クリック数] TEXT, [クリック率] TEXT, [クリック単価] TEXT);
CREATE TABLE w_Ads_Search (
  ID INTEGER PRIMARY KEY, Subject TEXT, S_term TEXT, E_term TEXT, Money INTEGER, [分類] TEXT);
CREATE TABLE w_Coupon (
  ID INTEGER PRIMARY KEY, Subject TEXT, S_term TEXT, E_term TEXT, Money INTEGER, [分類] TEXT);
CREATE TABLE w_Point (
  ID INTEGER PRIMARY KEY, Subject TEXT, Money INTEGER, [分類] TEXT);
CREATE TABLE x_Group1 (
  DBVersion TEXT PRIMARY KEY);
INSERT INTO x_Group1 (DBVersion) VALUES ('1.0.0.0');
