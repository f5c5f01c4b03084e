/*
 * Answers lookups over master tables of local public bodies, their offices, tax codes, addresses
 * and several code categories, all held in one typed dataset in a static field, so every instance
 * of the class reads the same rows. The static constructor creates an empty dataset. Load reads
 * rows into it from an XML file, and the property lets callers swap it out; until rows are
 * present, lookups come back empty. Most lookups build a DataTable.Select filter string, often
 * limited to rows whose SDATE..EDATE span contains today's yyyyMMdd date, and map the matched rows
 * to a name, a code, a list or a two-column grid. Single-value lookups usually return an empty
 * string when the match is not unique and null when the select or a conversion throws. The
 * composite office code built by GetJimusyoCode is split apart again by GetJimusyoName,
 * GetJimusyoName1 and GetCyoName.
 */
#region Imports

using System;
using System.Collections.Generic;

#endregion

namespace Hand.Fendevio.Athena.DenshiMaster
{
    /// <summary>
    /// マスタファイルライブラリ
    /// </summary>
    public class MasterFileLibrary
    {
        #region フィールド定義

        /// <summary>
        /// マスタファイルのデータセット
        /// </summary>
        private static MasterDB masterFileDataSet;

        #endregion

        #region プロパティ

        /// <summary>
        /// マスタファイルのデータセット
        /// </summary>
        public static MasterDB MasterFileDataSet
        {
            // Assigning here replaces the dataset for every instance at once, because all lookup
            // methods read this one static field; if null is assigned, most lookups end up in
            // their catch paths.
            set { masterFileDataSet = value; }
            get { return masterFileDataSet; }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        static MasterFileLibrary()
        {
            // Runs once before the class is first used, so the field is never null unless the
            // setter assigns null; the tables start with no rows until Load runs.
            masterFileDataSet = new MasterDB();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// マスタバージョンの取得
        /// </summary>
        /// <returns></returns>
        public static string GetMasterFileVersion()
        {
            // "0" is the result whenever VERSION_TABLE has no first row or the read throws, for
            // example before Load has filled the dataset.
            string _returnString = "0";

            try
            {
                // Only the MASTER column of the first row is read; any further rows in
                // VERSION_TABLE are ignored.
                _returnString = masterFileDataSet.VERSION_TABLE.Rows[0][masterFileDataSet.VERSION_TABLE.MASTERColumn].ToString();
            }
            catch (Exception)
            {
            }

            return _returnString;
        }

        /// <summary>
        /// 地方公共団体コードから地方公共団体名を取得する
        /// </summary>
        /// <param name="LocalPublicGroupCode_">地方公共団体コード</param>
        /// <returns>地方公共団体名</returns>
        public string GetLocalPublicGroupName(string LocalPublicGroupCode_)
        {
            try
            {
                // The code must match exactly, and rows whose DEL_FLG is not '0' are excluded; no
                // date range is applied. GetOrg1Name runs the same match without the DEL_FLG test.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_CD = '" + LocalPublicGroupCode_ + "' AND DEL_FLG = '0'");

                // Zero matches and duplicate matches are treated alike and give an empty string;
                // null is kept for failures, so callers can tell "not found" from "query failed".
                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].ORG1_NAME.ToString();
            }
            catch (Exception)
            {
                // A value containing a single quote ends the quoted literal early in the filter
                // expression, so Select throws and the caller gets null rather than an empty
                // string.
                return null;
            }
        }

        /// <summary>
        /// 地方公共団体名から地方公共団体コードを取得する
        /// </summary>
        /// <param name="LocalPublicGroupName_">地方公共団体名</param>
        /// <returns>地方公共団体コード</returns>
        public string GetLocalPublicGroupCode(string LocalPublicGroupName_)
        {
            try
            {
                // Reverse of GetLocalPublicGroupName: the name must equal ORG1_NAME exactly. If
                // two live rows share the name, the result is an empty string, not either code.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_NAME = '" + LocalPublicGroupName_ + "' AND DEL_FLG = '0'");

                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].ORG1_CD.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 都道府県名称から都道府県コードを取得する(北海道、東京都、大阪府、京都府はコードが異なるため別途考慮)
        /// </summary>
        /// <param name="PrefectureName_">都道府県名称</param>
        /// <returns>都道府県コード</returns>
        public string GetPrefectureCode(string PrefectureName_)
        {
            try
            {
                // Any input containing 東京, such as 東京都, is cut down to 東京 before the prefix
                // search. Other names are used as given and rely on the trailing wildcard to reach
                // the full stored name.
                if (PrefectureName_.IndexOf("東京") >= 0)
                {
                    PrefectureName_ = "東京";
                }

                // In DataColumn expressions, LIKE with a trailing '*' is a prefix match,
                // restricted here to KS_KBN 'K' rows; an input of 大阪 would match a row named 大阪府.
                // If the prefix also begins another K row's name, two rows match and the result is
                // empty.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_NAME LIKE '" + PrefectureName_ + "*' AND KS_KBN = 'K'");

                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].ORG1_CD.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 市町村名称から市町村コードを取得する
        /// </summary>
        /// <param name="CityName_">市町村名称</param>
        /// <returns></returns>
        public string GetCityCode(string CityName_)
        {
            try
            {
                
                // Same prefix search as GetPrefectureCode but over KS_KBN 'S' rows, with no
                // DEL_FLG or date filter. A short prefix that begins several names, or a deleted
                // row with the same name, makes the result an empty string.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_NAME LIKE '" + CityName_ + "*' AND KS_KBN = 'S'");

                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].ORG1_CD.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 市町村名称取得を取得する
        /// </summary>
        /// <param name="JimusyoCode_">市町村コード</param>
        /// <returns></returns>
        public string GetCityName(string JimusyoCode_)
        {
            try
            {

                // The code is matched as a prefix, so a full code finds its own row plus any S row
                // whose code starts with it. A partial code returns a name only when exactly one S
                // row begins with it.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_CD LIKE '" + JimusyoCode_ + "*' AND KS_KBN = 'S'");

                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].ORG1_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 指定された都道府県の市町村を取得する 第○○○1枚目対応
        /// </summary>
        /// <param name="PrefectureCode_">都道府県コード</param>
        /// <returns></returns>
        public string[,] GetCityList(string PrefectureCode_)
        {
            try
            {

                // Remove(2, 3) keeps only the first two characters of a five-character code, so
                // "13000" becomes "13". A code shorter than five characters makes Remove throw,
                // and the method returns null.
                string _prefCode = PrefectureCode_.Remove(2, 3);

                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_CD LIKE '" + _prefCode + "*' AND KS_KBN = 'S'");

                // Two extra rows are reserved at the top and filled with empty strings, so data
                // starts at index 2. When nothing matches, the result is still a 2x2 grid of
                // blanks rather than null.
                string[,] ret = new string[_org1MasterRows.Length + 2, 2];

                ret[0, 0] = "";
                ret[0, 1] = "";
                ret[1, 0] = "";
                ret[1, 1] = "";

                for (int i = 0; i < _org1MasterRows.Length; i++)
                {
                    // Column 0 holds the display name and column 1 the code, in the order Select
                    // returned the rows; no sort is requested.
                    ret[i + 2, 0] = _org1MasterRows[i].ORG1_NAME.ToString();
                    ret[i + 2, 1] = _org1MasterRows[i].ORG1_CD.ToString();
                }

                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 指定された都道府県の市町村を取得する 第○○○2枚目対応
        /// </summary>
        /// <param name="PrefectureName_">都道府県名称</param>
        /// <returns></returns>
        public string[,] GetCityCodeList(string PrefectureName_)
        {
            try
            {
                // Null or empty input returns the same two blank leading rows as the other grid
                // methods, without querying the table.
                if (string.IsNullOrEmpty(PrefectureName_))
                { 
                    string[,] retNull = new string[2, 2];

                    retNull[0, 0] = "";
                    retNull[0, 1] = "";
                    retNull[1, 0] = "";
                    retNull[1, 1] = "";

                    return retNull;

                }

                string _wherestr = "";

                //東京23区を取る場合
                if (PrefectureName_ == "東京特")
                {
                    // The two special inputs select by SUM_ADDR_CD1 instead of by name prefix, so
                    // they skip the ADDR_KBN test used in the general branch.
                    _wherestr = "SUM_ADDR_CD1 = '13199'";
                }
                //東京23区外を取る場合
                else if(PrefectureName_ == "東京外")
                {
                    _wherestr = "SUM_ADDR_CD1 = '13999'";
                }
                else
                {
                    // General case: prefix match on ADDR_NAME1, excluding rows with ADDR_KBN '0';
                    // GetAddrPrefLst reads those rows as prefecture entries.
                    _wherestr = "ADDR_NAME1  LIKE '" + PrefectureName_ + "*' AND ADDR_KBN <> '0'";
                }


                MasterDB.TM_ADDR_NRow[] _org1MasterRows = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select(
                    _wherestr);

                // Sized like the other grids: matched rows plus two blank leading rows, so an
                // empty result still has two rows.
                string[,] ret = new string[_org1MasterRows.Length + 2, 2];

                ret[0, 0] = "";
                ret[0, 1] = "";
                ret[1, 0] = "";
                ret[1, 1] = "";

                for (int i = 0; i < _org1MasterRows.Length; i++)
                {
                    // Each entry is "code：name" with a full-width colon, and the name first passes
                    // through GunCut. For code 12345 and name X郡Y町, the hundreds digit is 3, so
                    // the entry becomes "12345：Y町".
                    ret[i + 2, 0] = _org1MasterRows[i].NEW_ADDR_CD + "：" + GunCut(_org1MasterRows[i].NEW_ADDR_CD , _org1MasterRows[i].ADDR_NAME2);
                    // Both columns carry the same combined text, so unlike GetCityList the bare
                    // code is not kept in column 1; a caller needing it must parse it out of the
                    // string before the colon.
                    ret[i + 2, 1] = ret[i + 2, 0];

                }

                return ret;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 第1表提出先で郡名入力を抑止する
        /// </summary>
        /// <param name="CodeNo_">百の位の数字が3以上の場合は郡名を除く</param>
        /// <param name="CityName_">市町村名</param>
        /// <returns>市町村名</returns>
        private string GunCut(string CodeNo_, string CityName_)
        {

            string result = CityName_;
            try
            {
                // A non-numeric code makes int.Parse throw, and the empty catch leaves result as
                // the unchanged name.
                int iscore = int.Parse(CodeNo_);
                // (n % 1000) / 100 is the hundreds digit. For 12345: 12345 % 1000 = 345 and 345 /
                // 100 = 3, so trimming goes ahead. For 12245 the digit is 2 and the name is
                // returned as is.
                if ((iscore % 1000 / 100) < 3) { return result; }

                // Only the first 郡 counts; a name without that character is returned unchanged.
                int i = CityName_.IndexOf("郡");
                if (i < 0) { return result; }

                // Everything up to and including the first 郡 is dropped, so X郡Y町 becomes Y町; if 郡
                // is the last character, the result is an empty string.
                result = result.Substring(i + 1);
            }
            catch (Exception)
            {

            }

            return result;
        }

        /// <summary>
        /// 集計用の市区町村名
        /// </summary>
        /// <param name="CodeNo_">市区町村コード</param>
        /// <returns></returns>
        public string GetSyukeiyouCityName(string CodeNo_)
        {
            // Only the first row for the code is used. If the code has no row, indexing [0] throws
            // and the catch returns an empty string, as it does for every failure in this method.
            try
            {
                //指定された市区町村の情報を取得
                MasterDB.TM_ADDR_NRow[] _org1MasterRows = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("NEW_ADDR_CD  ='" + CodeNo_ + "'");
                //指定された市区町村が参照する市区町村のコード
                string _SumaddrCode = _org1MasterRows[0].SUM_ADDR_CD2;

                //参照する市区町村がない場合
                if (string.IsNullOrEmpty(_SumaddrCode)) { return _org1MasterRows[0].ADDR_NAME2; }

                //自分自身が参照する市区町村の場合
                if (CodeNo_ == _SumaddrCode || _SumaddrCode == "13199")
                {
                    // When the row refers to itself or to 13199, its own name is returned with the
                    // 郡 part trimmed by GunCut, as GetCityCodeList shows it. The earlier
                    // empty-reference case returns ADDR_NAME2 without that trimming.
                    return GunCut(_org1MasterRows[0].NEW_ADDR_CD, _org1MasterRows[0].ADDR_NAME2);
                }

                //参照する市区町村の名称
                MasterDB.TM_ADDR_NRow[] _org1MasterRows1 = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("NEW_ADDR_CD  ='" + _SumaddrCode + "'");

                // Otherwise the name of the referenced row is returned as stored, without GunCut.
                // A reference to a code that has no row throws on [0] and yields an empty string.
                return _org1MasterRows1[0].ADDR_NAME2;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 指定された地方公共団体の事務所を取得する
        /// </summary>
        /// <param name="Org1Code_">地方公共団体コード</param>
        /// <param name="DateString_">処理日(YYYYMMDD)</param>
        /// <param name="TaxKubun_">税コード</param>
        /// <returns></returns>
        public string[,] GetJimusyoList(string Org1Code_,string DateString_,string TaxKubun_)
        {
            try
            {
                // Dates are compared as yyyyMMdd strings, which sort in calendar order, so a row
                // is kept when SDATE <= DateString_ <= EDATE. TAX_KBN and RPT_FLG '1' narrow the
                // rows further; DEL_FLG is not tested.
                MasterDB.TM_ORG_TAXRow[] _orgTaxMasterRows = (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(
                    "ORG1_CD = '" + Org1Code_ + "' AND TAX_KBN = '" + TaxKubun_ + "' AND (SDATE <= '" + DateString_ + "'"
                    + " AND EDATE >= '" + DateString_ + "') AND RPT_FLG = '1'");

                // Codes and names go into two parallel lists, so index i in one always belongs
                // with index i in the other when the grid is filled.
                List<string> _lstOrg2Cd = new List<string>();
                List<string> _lstOrg2Name = new List<string>();

                foreach (MasterDB.TM_ORG_TAXRow _org_taxMasterRow in _orgTaxMasterRows)
                {
                    // Each tax row is resolved to its TM_ORG2 row by the full ORG1/ORG2/ORG3 key,
                    // valid on the same DateString_ as the tax row.
                    MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(
                        "ORG1_CD = '" + _org_taxMasterRow.ORG1_CD + "' AND ORG2_CD = '" + _org_taxMasterRow.ORG2_CD + "' AND ORG3_CD = '" + _org_taxMasterRow.ORG3_CD + "' "
                        +"AND (SDATE <= '" + DateString_ + "' AND EDATE >= '" + DateString_ + "') ");

                    // A single office that is missing or ambiguous in TM_ORG2 aborts the whole
                    // list with null; it is not just skipped.
                    if(_org2MasterRows.Length != 1 )
                    {
                        return null;
                    }
                    
                    _lstOrg2Cd.Add(GetJimusyoCode(_org2MasterRows[0]));
                    _lstOrg2Name.Add(_org2MasterRows[0].ORG2_NAME.ToString());
                }

                // Two blank leading rows again, so an organisation with no matching tax rows still
                // gets a 2x2 grid of empty strings.
                string[,] ret = new string[_lstOrg2Cd.Count + 2, 2];

                ret[0, 0] = "";
                ret[0, 1] = "";
                ret[1, 0] = "";
                ret[1, 1] = "";

                for (int i = 0; i < _lstOrg2Cd.Count; i++)
                {
                    // Column 1 holds the composite code from GetJimusyoCode, so a selected value
                    // can be passed straight to GetJimusyoName, GetJimusyoName1 or GetCyoName.
                    ret[i + 2, 1] = _lstOrg2Cd[i];
                    ret[i + 2, 0] = _lstOrg2Name[i];
                }

                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// マスターのデータ行（１事務所）から事務所コードを作成する
        /// </summary>
        /// <param name="row_">データ行</param>
        /// <returns>事務所コード</returns>
        public string GetJimusyoCode(MasterDB.TM_ORG2Row row_)
        {
            // Joins the four key parts with '-': for parts A, B, C and start date D the result is
            // "A-B-C-D". Including SDATE lets GetJimusyoName pick one row even when the same
            // ORG1/ORG2/ORG3 has several dated rows.
            return row_.ORG1_CD.ToString() + "-" + row_.ORG2_CD.ToString() + "-" + row_.ORG3_CD.ToString() + "-" + row_.SDATE.ToString();
        }

        /// <summary>
        /// 事務所コードから事務所名を取得する
        /// </summary>
        /// <param name="JimusyoCode_"></param>
        /// <returns></returns>
        public string GetJimusyoName(string JimusyoCode_)
        {
            try
            {
                // Split must yield exactly four parts, the layout GetJimusyoCode produces. Any
                // other count gives an empty string, including a part that itself contains '-'. A
                // null code throws here and the catch returns null.
                string[] _codeArray = JimusyoCode_.Split('-');

                if (_codeArray.Length != 4)
                {
                    return "";
                }

                // All four parts, including the start date, must match. The name is therefore
                // found whether or not that row is current today or flagged deleted.
                MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(
                    "ORG1_CD = '" + _codeArray[0] + "' AND ORG2_CD = '" + _codeArray[1]
                    + "' AND ORG3_CD = '" + _codeArray[2] + "' AND SDATE = '" + _codeArray[3] + "'");

                if (_org2MasterRows.Length != 1)
                {
                    return "";
                }

                return _org2MasterRows[0].ORG2_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 事務所コードから事務所名を取得する
        /// </summary>
        /// <param name="JimusyoCode_"></param>
        /// <returns></returns>
        public string GetJimusyoName1(string JimusyoCode_)
        {
            string datestring;
            datestring = DateTime.Now.ToString("yyyyMMdd");

            // Unlike GetJimusyoName, this filter keeps only rows valid today with DEL_FLG '0'. The
            // fourth part of the code is not used, so a code built from an older row still
            // resolves to the row current now.
            datestring = " AND ( SDATE <= '" + datestring + "' AND EDATE >= '" + datestring + "') AND DEL_FLG = '0'";

            try
            {
                string[] _codeArray = JimusyoCode_.Split('-');

                if (_codeArray.Length != 4)
                {
                    return "";
                }

                // If no current live row exists for the three-part key, or more than one does, the
                // count check below returns an empty string.
                MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(
                    "ORG1_CD = '" + _codeArray[0] + "' AND ORG2_CD = '" + _codeArray[1]
                    + "' AND ORG3_CD = '" + _codeArray[2] + "'" + datestring  );

                if (_org2MasterRows.Length != 1)
                {
                    return "";
                }

                return _org2MasterRows[0].ORG2_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 指定された地方公共団体の名称、指定された事務所の名称を取得する
        /// </summary>
        /// <param name="LocalPublicGroupCode_"></param>
        /// <param name="OfficeCode_"></param>
        /// <returns>事務所名称</returns>
        public string GetTaxOfficeName(string LocalPublicGroupCode_, string OfficeCode_)
        {
            string dateString = "";
            try
            {
                dateString = DateTime.Now.ToString("yyyyMMdd");

                // ORG3_CD is not part of the filter. If several branches under the same ORG1/ORG2
                // are valid today, the count check returns an empty string.
                dateString = " AND ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "')";


                MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(
                    "ORG1_CD = '" + LocalPublicGroupCode_ + "' AND ORG2_CD = '" + OfficeCode_ +
                    "' AND DEL_FLG = '0'" + dateString);

                if(_org2MasterRows.Length != 1)
                {
                    return "";
                }

                return _org2MasterRows[0].ORG2_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 事務所名称から　ORG1　の値を取得する
        /// </summary>
        /// <param name="JimushoName_">事務所名称</param>
        /// <returns>地方公共団体コード</returns>
        public string GetJimusyoTOOrg1Cd(string JimushoName_)
        {
            try
            {
                // The name is matched exactly, with no date, DEL_FLG or ORG1 restriction.
                MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(
                    "ORG2_NAME = '" + JimushoName_ + "'");

                // Only zero matches count as missing; with several matches the first row Select
                // returns wins. A name shared by offices of different bodies therefore gives
                // whichever body's code comes first.
                if (_org2MasterRows.Length == 0)
                {
                    return "";
                }

                return _org2MasterRows[0].ORG1_CD.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 指定された地方公共団体の支庁名を取得する
        /// </summary>
        /// <param name="JimusyoCode_">事務所コード</param>
        /// <returns>支庁名</returns>
        public string GetCyoName(string JimusyoCode_)
        {
            string dateString = "";
            dateString = DateTime.Now.ToString("yyyyMMdd");
            // Same current-and-live filter as GetJimusyoName1 plus RPT_FLG '1'. The value returned
            // further down is ORG_NAME, not ORG2_NAME.
            dateString = " AND ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";

            try
            {
                string[] _codeArray = JimusyoCode_.Split('-');

                if (_codeArray.Length != 4)
                {
                    return "";
                }

                // As in GetJimusyoName1, only the first three parts of the code are matched; the
                // start date is ignored.
                MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(
                    "ORG1_CD = '" + _codeArray[0] + "' AND ORG2_CD = '" + _codeArray[1]
                    + "' AND ORG3_CD = '" + _codeArray[2] + "'" + dateString);

                if (_org2MasterRows.Length != 1)
                {
                    return "";
                }

                return _org2MasterRows[0].ORG_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// 税名称から税コードを取得する
        /// </summary>
        /// <param name="TaxName_"></param>
        /// <returns>税コード</returns>
        public string GetTaxCode(string TaxName_)
        {
            try
            {
                // Rows of one code category share a DIS_NUM value. CC1030 is also read by
                // GetTaxName, GetTaxLst and, through GetTaxName, GetTargetTaxNames, so tax codes
                // and names round-trip through this one category.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC1030' AND PRO_NAME = '" + TaxName_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].CODE.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 税コードから税コード名を取得する
        /// </summary>
        /// <param name="TaxKbn_"></param>
        /// <returns>税コード名</returns>
        public string GetTaxName(string TaxKbn_)
        {
            try
            {
                // Reverse of GetTaxCode: maps a code to its PRO_NAME within the same category,
                // with the same empty-string and null results.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC1030' AND CODE = '" + TaxKbn_ + "'");
                
                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 都道府県リストを取得する
        /// </summary>
        /// <returns>都道府県リスト</returns>
        public List<string> GetPrefLst()
        {
            List<string> _returnStringList = new List<string>();

            try
            {
                // Unlike GetPrefectureLst, this applies no date range and no sort, and a failure
                // yields an empty list rather than null.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("KS_KBN = 'K' AND DEL_FLG = '0'");

                foreach (MasterDB.TM_ORG1Row _org1MasterRow in _org1MasterRows)
                {
                    _returnStringList.Add(_org1MasterRow.ORG1_NAME.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 都道府県・市区町村リストを取得する
        /// </summary>
        /// <returns>都道府県・市区町村リスト</returns>
        public List<string> GetPrefCityLst(string Org1Cd_)
        {
            List<string> _returnStringList = new List<string>();
            string dateString;
            int org1cd = 0;

            dateString = DateTime.Now.ToString("yyyyMMdd");
            dateString = " AND ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0'";

            try
            {
                // A non-numeric code returns the empty list before any query is built.
                if (int.TryParse(Org1Cd_, out org1cd) == false) { return _returnStringList; }
                // The upper bound is the code plus 1000, zero-padded to five digits: "13000" gives
                // 14000, so the range is '13000' <= ORG1_CD < '14000'.
                org1cd = org1cd + 1000;

                // The bounds are compared as strings, so this acts as a numeric range only for
                // five-digit, zero-padded codes like the bound. With no KS_KBN filter, the body
                // whose code equals the lower bound is listed together with all others in the
                // block.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "(ORG1_CD >= '" + Org1Cd_ + "' AND ORG1_CD < '" + org1cd.ToString("00000") + "')" + dateString);

                foreach (MasterDB.TM_ORG1Row _org1MasterRow in _org1MasterRows)
                {
                    _returnStringList.Add(_org1MasterRow.ORG1_NAME.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 都道府県・市区町村リストを取得する
        /// </summary>
        /// <returns>市区町村リスト</returns>
        public List<string> GetCityfLst(string Org1Cd_)
        {
            List<string> _returnStringList = new List<string>();
            int org1cd = 0;

            try
            {
                if (int.TryParse(Org1Cd_, out org1cd) == false) { return _returnStringList; }
                org1cd = org1cd + 1000;

                // Same code range as GetPrefCityLst but only KS_KBN 'S' rows and without the date
                // window, so only rows flagged deleted are dropped.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "KS_KBN = 'S' AND (ORG1_CD >= '" + Org1Cd_ + "' AND ORG1_CD < '" + org1cd.ToString("00000") + "') AND DEL_FLG = '0'" );

                foreach (MasterDB.TM_ORG1Row _org1MasterRow in _org1MasterRows)
                {
                    _returnStringList.Add(_org1MasterRow.ORG1_NAME.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 法人種別リストを取得する
        /// </summary>
        /// <returns>法人種別リスト</returns>
        public List<string> GetCorporationLst()
        {
            List<string> _returnStringList = new List<string>();

            try
            {
                // Lists every PRO_NAME in category CC2030 in the order Select returns them;
                // GetCorporationName and GetCorporationCode map between code and name within that
                // same category.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2030'");

                foreach (MasterDB.TM_CODERow _codeMasterRow in _codeMasterRows)
                {
                    _returnStringList.Add(_codeMasterRow.PRO_NAME.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 法人種別コードから法人種別名を取得する
        /// </summary>
        /// <param name="Code_">法人種別コード</param>
        /// <returns>法人種別名</returns>
        public string GetCorporationName(string Code_)
        {
            try
            {
                // Code to name in CC2030; empty string unless exactly one row has the code.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC2030' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 法人種別名から法人種別コードを取得する
        /// </summary>
        /// <param name="Name_">法人種別名</param>
        /// <returns>法人種別コード</returns>
        public string GetCorporationCode(string Name_)
        {
            try
            {
                // Name to code in CC2030; a name used by two codes gives an empty string.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC2030' AND PRO_NAME = '" + Name_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].CODE.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 代表者リストを取得する
        /// </summary>
        /// <returns>代表者リスト</returns>
        public List<string> GetRepresentativeLst()
        {
            List<string> _returnStringList = new List<string>();

            try
            {
                // Lists every PRO_NAME in category CC2060; GetRepresentativeName and
                // GetRepresentativeCode convert within the same category.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2060'");

                foreach (MasterDB.TM_CODERow _codeMasterRow in _codeMasterRows)
                {
                    _returnStringList.Add(_codeMasterRow.PRO_NAME.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 代表者コードから代表者名を取得する
        /// </summary>
        /// <param name="Code_">代表者コード</param>
        /// <returns>代表者名</returns>
        public string GetRepresentativeName(string Code_)
        {
            try
            {
                // Code to name in CC2060, with the usual empty string for a missing or duplicate
                // code and null on failure.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC2060' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 代表者名から代表者コードを取得する
        /// </summary>
        /// <param name="Name_">代表者名</param>
        /// <returns>代表者コード</returns>
        public string GetRepresentativeCode(string Name_)
        {
            try
            {
                // Name to code in CC2060; the name must equal PRO_NAME exactly.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC2060' AND PRO_NAME = '" + Name_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].CODE.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 知事代理記入の説明を取得
        /// </summary>
        /// <param name="Code_">コード</param>
        /// <returns>知事代理記入の説明</returns>
        public string GetPrefInf(string Code_)
        {
            try
            {
                // Each of the following single-code lookups reads its own DIS_NUM category but
                // keeps the same rule: exactly one match returns a column of that row, otherwise
                // an empty string, and an exception gives null.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC3070' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 作成システム説明を取得
        /// </summary>
        /// <param name="Code_">コード</param>
        /// <returns>作成システム説明</returns>
        public string GetCreateSys(string Code_)
        {
            try
            {
                // Same pattern over category CC3080.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC3080' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 入力区分から名称を取得
        /// </summary>
        /// <param name="Code_">コード</param>
        /// <returns>入力区分説明</returns>
        public string GetInpKbn(string Code_)
        {
            try
            {
                // Same pattern over category CC3090.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC3090' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 年号名を取得
        /// </summary>
        /// <param name="Code_">コード</param>
        /// <returns>年号名</returns>
        public string GetNengoName(string Code_)
        {
            try
            {
                // GetNengoName and GetNengoRyaku share category CC5030. The first maps a code to
                // PRO_NAME and the second maps that PRO_NAME to OMI_NAME2, so passing the first
                // result into the second gives the short form.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC5030' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 年号略称を取得
        /// </summary>
        /// <param name="Name_">年号名</param>
        /// <returns>年号略称</returns>
        public string GetNengoRyaku(string Name_)
        {
            try
            {
                // The lookup key is PRO_NAME, not CODE, so the caller passes the full name
                // returned by GetNengoName.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC5030' AND PRO_NAME = '" + Name_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].OMI_NAME2.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 帳票名を取得
        /// </summary>
        /// <param name="Code_">コード</param>
        /// <returns>帳票名</returns>
        public string GetRptName(string Code_)
        {
            try
            {
                // GetRptName and GetRptOmi1 run the identical CC1040 query and differ only in the
                // column returned: PRO_NAME here, OMI_NAME1 below.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC1040' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 提出様式１を取得
        /// </summary>
        /// <param name="Code_">コード</param>
        /// <returns>提出様式１</returns>
        public string GetRptOmi1(string Code_)
        {
            try
            {
                // Same query as GetRptName; only the returned column differs.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC1040' AND CODE = '" + Code_ + "'");

                if (_codeMasterRows.Length != 1)
                {
                    return "";
                }

                return _codeMasterRows[0].OMI_NAME1.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 電子情報処理組織による申告と電子納付の対象かチェックする
        /// </summary>
        /// <param name="Org1Cd_">地方公共団体コード</param>
        /// <param name="Org2Cd_">事務所コード</param>
        /// <param name="Org3Cd_">枝番</param>
        /// <returns>電子情報処理組織による申告と電子納付の対象か</returns>
        public bool CheckDenshiEffect(string Org1Cd_,string Org2Cd_,string Org3Cd_)
        {
            try
            {
                // Requires a TM_ORG2 row for the exact three-part key that is valid today and has
                // RPT_FLG '1'; DEL_FLG is not tested.
                string _selectString = "ORG1_CD = '" + Org1Cd_ + "' AND ORG2_CD = '" + Org2Cd_ + "' AND ORG3_CD = '" + Org3Cd_ + "' AND (SDATE <= '" + DateTime.Now.ToString("yyyyMMdd") + "'"
                    + " AND EDATE >= '" + DateTime.Now.ToString("yyyyMMdd") + "') AND RPT_FLG = '1'";

                MasterDB.TM_ORG2Row[] _org1MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(_selectString);

                // No match, duplicate matches and any exception all report false, so false does
                // not tell a missing office from a failed query.
                if (_org1MasterRows.Length != 1)
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 地方公共団体名を取得する
        /// </summary>
        /// <param name="Org1Cd_">地方公共団体コード</param>
        /// <returns>地方公共団体名</returns>
        public string GetOrg1Name(string Org1Cd_)
        {
            try
            {
                // Has no DEL_FLG filter, unlike GetLocalPublicGroupName. A code with only a
                // deleted row still returns its name, but a live row and a deleted row together
                // give an empty string.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD = '" + Org1Cd_ + "'");

                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].ORG1_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 申告対象の税リストを取得する
        /// </summary>
        /// <returns>税名称リスト</returns>
        public List<string> GetTaxLst()
        {
            List<string> _returnStringList = new List<string>();

            try
            {
                // Fixed to three codes of category CC1030; 102 and 504 are the same two that
                // GetTargetTaxNames skips when HKkbn_ is "2".
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC1030' AND ( CODE = '102' OR CODE = '504' OR CODE = '513')");

                if (_codeMasterRows.Length < 1)
                {
                    return _returnStringList;
                }

                for (int i = 0; i < _codeMasterRows.Length; i++)
                {
                    _returnStringList.Add(_codeMasterRows[i].PRO_NAME.ToString());
                }
            }
            catch (Exception)
            {
                // Here an exception yields null while no match yields an empty list, so callers
                // must handle both.
                return null;
            }

            return _returnStringList;
        }

        /// <summary>
        /// 都道府県リストを取得する
        /// </summary>
        /// <returns>都道府県リスト</returns>
        public List<string> GetPrefectureLst()
        {
            List<string> _returnStringList = new List<string>();

            try
            {
                string dateString;
                dateString = DateTime.Now.ToString("yyyyMMdd");
                dateString = " AND ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0'";

                // The second Select argument sorts by ORG1_CD, so names come out in code order;
                // only K rows valid today and not deleted are included.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("KS_KBN = 'K'" + dateString, "ORG1_CD");

                if (_org1MasterRows.Length < 1)
                {
                    return _returnStringList;
                }

                for (int j = 0; j < _org1MasterRows.Length; j++)
                {
                    _returnStringList.Add(_org1MasterRows[j].ORG1_NAME.ToString());
                }
            }
            catch (Exception)
            {
                return null;
            }

            return _returnStringList;
        }

        /// <summary>
        /// 指定された地方公共団体が申告対象としている税名称のリストを取得する
        /// </summary>
        /// <param name="OrgCd1_">地方公共団体コード</param>
        /// <param name="HKkbn_">府県税・その他税法人区分フラグ（1:府県税のみ　2:その他税のみ）</param>
        /// <returns>税名称リスト</returns>
        public List<string> GetTargetTaxName(string OrgCd1_,string HKkbn_)
        {
            string dateString;
            bool find = false; 

                dateString = DateTime.Now.ToString("yyyyMMdd");
                // This suffix adds both today's date window and DEL_FLG '0' to the TM_ORG_TAX
                // filter below.
                dateString = " AND ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0'";

                List<string> _orgTaxCdList = new List<string>();

            try
            {
                MasterDB.TM_ORG_TAXRow[] _orgTaxMasterRows = (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(
                    "ORG1_CD = '" + OrgCd1_ + "'" + dateString);

                // With no tax rows for the body, the empty list is returned without calling
                // GetTargetTaxNames.
                if(_orgTaxMasterRows.Length == 0 )
                {
                    return _orgTaxCdList;
                }

                //いれものに税区分を格納　重複は抜いて
                for (int i = 0; i < _orgTaxMasterRows.Length; i++)
                {
                    // TAX_KBN values are collected without duplicates in first-seen order: rows
                    // with 513, 102, 513 give the list 513, 102.
                    find = false;

                    // The empty-list branch only seeds the first value; the else branch would give
                    // the same result, because a foreach over an empty list leaves find false.
                    if (_orgTaxCdList.Count == 0)
                    {
                        _orgTaxCdList.Add(_orgTaxMasterRows[i].TAX_KBN);
                    }
                    else
                    {
                        foreach (string _orgTaxCd in _orgTaxCdList)
                        {
                            if (_orgTaxCd == _orgTaxMasterRows[i].TAX_KBN)
                            {
                                find = true;
                                break;
                            }
                        }

                        if (!find)
                        {
                            _orgTaxCdList.Add(_orgTaxMasterRows[i].TAX_KBN);
                        }
                    }
                }

                //税区分を税名称に変換
                _orgTaxCdList = GetTargetTaxNames(_orgTaxCdList, HKkbn_);
            }
            catch (Exception)
            {
                // Any failure, including one inside GetTargetTaxNames, discards the partial list
                // and returns null.
                return null;
            }

            return _orgTaxCdList;
        }

        /// <summary>
        /// 地方公共団体が申告対象としている事務所名のリストを取得する
        /// </summary>
        /// <param name="Org1Cd_"></param>
        /// <param name="TaxKbn_"></param>
        /// <returns></returns>
        public List<string> GetTargetOrg2Name(string Org1Cd_, string TaxKbn_)
        {
            List<string> _org2CdList    = new List<string>();
            List<string> _org2NameList  = new List<string>();
            string _selectString;
            string dateString;

            dateString = DateTime.Now.ToString("yyyyMMdd");
            // Rows must be valid today, have RPT_FLG '1' and match both the tax code and the body;
            // DEL_FLG on TM_ORG_TAX is not tested here.
            _selectString = " ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND RPT_FLG = '1' AND TAX_KBN = '" + TaxKbn_ + "' AND ORG1_CD = '" + Org1Cd_ +"'";

            try
            {
                MasterDB.TM_ORG_TAXRow[] _orgTaxMasterRows = (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(_selectString);

                if (_orgTaxMasterRows.Length < 1)
                {
                    return _org2NameList;
                }

                for (int i = 0; i < _orgTaxMasterRows.Length; i++)
                {
                    // ORG2_CD is taken from every row. An office with several rows for this tax
                    // appears more than once in the list and is looked up again below.
                    _org2CdList.Add(_orgTaxMasterRows[i].ORG2_CD.ToString());
                }

                // If anything throws after the rows are read, the catch keeps _org2NameList as the
                // empty list created at the start.
                _org2NameList = GetOrg2Names(Org1Cd_, _org2CdList);
            }
            catch (Exception)
            {
            }

            return _org2NameList;
        }

        /// <summary>
        /// 事務所コードから事務所名を取得して返す
        /// </summary>
        /// <param name="Org1Cd_">地方公共団体コード</param>
        /// <param name="Org2Cd_">事務所コード</param>
        /// <returns>事務所名</returns>
        private List<string> GetOrg2Names(string Org1Cd_,List<string> Org2Cd_)
        {
            List<string> _returnStringList = new List<string>();
            string _selectString = "";
            string dateString = DateTime.Now.ToString("yyyyMMdd");
            MasterDB.TM_ORG2Row[] _org2MasterRows = null;

            for (int i = 0; i < Org2Cd_.Count; i++)
            {
                // ORG3_CD is not part of this filter, so an ORG2_CD with more than one live branch
                // row matches several rows.
                _selectString = " ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0'  AND ORG1_CD = '" + Org1Cd_ + "' AND ORG2_CD = '" + Org2Cd_[i] + "'";

                try
                {
                    _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(_selectString);
                }
                catch { }

                // Only codes with exactly one row add a name, so the result can be shorter than
                // Org2Cd_ and its positions need not line up with it. Duplicate input codes give
                // duplicate names.
                if (_org2MasterRows.Length == 1) { _returnStringList.Add(_org2MasterRows[0].ORG2_NAME); }
            }

            return _returnStringList;
        }

        /// <summary>
        /// 府県・その他区分で除外をかける
        /// </summary>
        /// <param name="TaxKbn_">源泉税を含めた税リスト</param>
        /// <param name="HKkbn_">府県税・その他税法人区分フラグ（1:府県税　2:その他税）</param>
        /// <returns></returns>
        private List<string> GetTargetTaxNames(List<string> TaxKbn_,string HKkbn_)
        {
            List<string> _returnStringList = new List<string>();

            foreach (string _taxCd in TaxKbn_)
            {
                // Only the value "2" changes the result, by skipping codes 102 and 504; any other
                // value, including "1", keeps every code.
                if (HKkbn_ == "2")
                {
                    if ((_taxCd == "102") || (_taxCd == "504")) { continue; }
                }
                // Each code is turned into a name through GetTaxName, so an unknown code adds an
                // empty string and a failed lookup adds null to the list.
                _returnStringList.Add(GetTaxName(_taxCd));
            }

            return _returnStringList;
        }

        /// <summary>
        /// 地方公共団体コードから都道府県・市区町村区分を取得する
        /// </summary>
        /// <param name="Org1Cd_">地方公共団体コード</param>
        /// <returns>都道府県・市区町村区分</returns>
        public string GetKsKbn(string Org1Cd_)
        {
            try
            {
                // Returns KS_KBN of the one live row for the code; elsewhere in this class 'K'
                // selects rows for the prefecture lists and 'S' rows for the city lookups.
                MasterDB.TM_ORG1Row[] _org1MasterRows = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(
                    "ORG1_CD = '" + Org1Cd_ + "' AND DEL_FLG = '0'");

                if (_org1MasterRows.Length != 1)
                {
                    return "";
                }

                return _org1MasterRows[0].KS_KBN.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 地方公共団体コードと事務所名称から事務所コードを取得する
        /// </summary>
        /// <param name="Org1Cd_">地方公共団体コード</param>
        /// <param name="Org2Name_">事務所名称</param>
        /// <param name="TaxKbn_">税コード</param>
        /// <returns>事務所コード</returns>
        public string GetTargetOrg2Cd(string Org1Cd_, string Org2Name_, string TaxKbn_)
        {
            string _selectString;
            string dateString;

            dateString = DateTime.Now.ToString("yyyyMMdd");
            // The office is found by exact name within one body, among rows valid today, not
            // deleted and with RPT_FLG '1'.
            _selectString = " ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_
                + "' AND ORG2_NAME = '" + Org2Name_ + "' AND RPT_FLG = '1' ";

            try
            {
                MasterDB.TM_ORG2Row[] _org2MasterRows = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(_selectString);

                // No match gives an empty string, one match its ORG2_CD, and several matches fall
                // through to Org2Cd.
                if (_org2MasterRows.Length == 0)
                {
                    return "";
                }

                if (_org2MasterRows.Length == 1)
                {
                    return _org2MasterRows[0].ORG2_CD.ToString();
                }

                //同名の事務所が複数ある場合は税コードで絞り込む
                return Org2Cd(_org2MasterRows[0].ORG1_CD.ToString(), TaxKbn_);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 地方公共団体コードと税コードから事務所コードを取得する
        /// </summary>
        /// <param name="Org1Cd_">地方公共団体コード</param>
        /// <param name="TaxKbn_">税コード</param>
        /// <returns>事務所コード</returns>
        private string Org2Cd(string Org1Cd_, string TaxKbn_)
        {
            string _selectString;
            string dateString;

            dateString = DateTime.Now.ToString("yyyyMMdd");
            // This fallback uses only the body and the tax code, not the office name, and also
            // filters TM_ORG_TAX on DEL_FLG.
            _selectString = " ( SDATE <= '" + dateString + "' AND EDATE >= '" + dateString + "') AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_
                + "' AND TAX_KBN = '" + TaxKbn_ + "' AND RPT_FLG = '1' ";

            try
            {
                MasterDB.TM_ORG_TAXRow[] _orgTaxMasterRows = (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(_selectString);

                // It succeeds only when exactly one current tax row exists for that body and tax;
                // otherwise the caller of GetTargetOrg2Cd gets an empty string.
                if (_orgTaxMasterRows.Length != 1)
                {
                    return "";
                }

                return _orgTaxMasterRows[0].ORG2_CD.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region メソッド

        /// <summary>
        /// 住所　都道府県リストを取得する
        /// </summary>
        /// <returns>都道府県リスト</returns>
        public List<string> GetAddrPrefLst()
        {
            List<string> _returnStringList = new List<string>();

            try
            {
                // Prefecture entries are the rows with ADDR_KBN '0' and an empty ADDR_NAME2. No
                // sort is given, so the order is whatever Select returns.
                MasterDB.TM_ADDR_NRow[] _addrMasterRows = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_NAME2 = '' AND ADDR_KBN = '0'");

                foreach (MasterDB.TM_ADDR_NRow _addrMasterRow in _addrMasterRows)
                {
                    _returnStringList.Add(_addrMasterRow.ADDR_NAME1.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 住所　都道府県・市区町村リストを取得する
        /// </summary>
        /// <returns>市区町村リスト</returns>
        public List<string> GetAddrCityfLst(string ADDR_NAME1_)
        {
            List<string> _returnStringList = new List<string>();
            string dateString = "";
            int org1cd = 0;
            MasterDB.TM_ADDR_NRow[] _addrMasterRows = null;

            try
            {
                try
                {
                    // The inner catch returns null for a failed select, and zero or several
                    // matching prefecture rows also give null, whereas a non-numeric ADDR_CD below
                    // gives an empty list.
                    _addrMasterRows = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_KBN = '0' AND ADDR_NAME1 = '" + ADDR_NAME1_ + "' AND ADDR_NAME2 = '' ");
                }
                catch { return null; }

                if (_addrMasterRows.Length != 1)
                { return null; }

                // The prefecture row's ADDR_CD becomes the lower bound of the range; despite its
                // name, the variable holds that code, not a date.
                dateString = _addrMasterRows[0].ADDR_CD;

                if (int.TryParse(dateString, out org1cd) == false) { return _returnStringList; }
                // The exclusive upper bound is code + 999: for "13000" the range is '13000' <=
                // ADDR_CD < '13999', so a code of 13999 itself falls outside, while GetPrefCityLst
                // adds 1000.
                org1cd = org1cd + 999;


                // ADDR_KBN <> '0' leaves out prefecture-level rows. The string comparison assumes
                // five-digit, zero-padded codes like the bound.
                _addrMasterRows = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select(
                    "ADDR_KBN <> '0' AND (ADDR_CD >= '" + dateString + "' AND ADDR_CD < '" + org1cd.ToString("00000") + "')");

                foreach (MasterDB.TM_ADDR_NRow _org1MasterRow in _addrMasterRows)
                {
                    _returnStringList.Add(_org1MasterRow.ADDR_NAME2.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _returnStringList;
        }

        /// <summary>
        /// 住所コードを取得
        /// </summary>
        /// <param name="PrefName_">都道府県名称</param>
        /// <param name="AddrName2_">市区町村名称</param>
        /// <returns></returns>
        public string GetTargetAddrCd(string PrefName_, string AddrName2_)
        {
            try
            {
                // Both names must match exactly. For a prefecture's own row, pass an empty
                // AddrName2_, since those rows store an empty ADDR_NAME2.
                MasterDB.TM_ADDR_NRow[] _addrMasterRows = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_NAME1 = '" + PrefName_ + "' AND ADDR_NAME2 = '" + AddrName2_ + "'");

                // Null here covers no match, several matches and exceptions alike, unlike most
                // lookups in this class, which use an empty string for a missing match.
                if (_addrMasterRows.Length != 1)
                { return null; }

                return _addrMasterRows[0].ADDR_CD;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// 様式名称を取得
        /// </summary>
        /// <param name="StyleId_">様式ID</param>
        /// <returns></returns>
        public string GetStyleName(string StyleId_)
        {
            try
            {
                // Maps a style ID to PRO_NAME within category CC1050, with the usual empty string
                // for no unique match and null on failure.
                MasterDB.TM_CODERow[] _codeMasterRows = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select(
                    "DIS_NUM = 'CC1050' AND CODE = '" + StyleId_ + "'");

                if (_codeMasterRows.Length != 1)
                    return "";

                return _codeMasterRows[0].PRO_NAME.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// XMLファイルを読込み、マスタファイルを更新する
        /// </summary>
        /// <param name="FileName_">ファイル名</param>
        public static void Load(string FileName_)
        {
            // Nothing clears the dataset first, so rows already loaded stay in place. Exceptions
            // from reading the file are not caught and reach the caller, and because the field is
            // static, every existing instance sees the new rows.
            masterFileDataSet.ReadXml(FileName_);
        }

        #endregion

        #endregion
    }
}
