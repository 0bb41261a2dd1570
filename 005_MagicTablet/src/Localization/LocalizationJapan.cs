/*
 * Fills the same inherited LocalizationLanguage members with Japanese text, one literal per
 * member, inside the parameterless constructor. No logic runs besides these assignments, so an
 * instance is complete once it is constructed. Code reading through a LocalizationLanguage
 * reference gets these strings just by being handed this subclass instead of another one. Keeping
 * the set of assigned members in step with the French and Korean classes matters, because any
 * member left out here keeps the base class's value.
 */
namespace MagicTablet.Localization
{

    /// <summary>
    /// Japanese UI Classes inherited Language Interface
    /// </summary>
    public class LocalizationJapan : LocalizationLanguage
    {      
        /// <summary>
        /// Each assignment targets a different member, so the lines can be reordered freely. Only
        /// the stored text matters, and a key that is missing from this list falls back to the base
        /// value instead of failing.
        /// </summary>
        public LocalizationJapan()
        {
            MainView = "メイン画面";
            Power = "終了";
            Manual = "マニュアル";
            DBLoad = "保管目録";
            Font = "フォント";
            Setup = "設定";
            Ring = "指輪";
            Flat = "平面";
            Pen = "ペン";
            Serial = "シリアル";
            BarCode = "バーコード";
            NamePlate = "ネームプレート";
            Diamter = "ちょっけい";
            Width = "ひろさ";
            UseList = "使用可能フォントリスト";
            SelectList = "登録されたフォントリスト";
            SelectTemplate = "テンプレート 選択";
            SizeSelect = "サイズ 選択";
            SizeAdd = "サイズを入力してください。";
            EditMode = "修正";
            DesignSample = "デザイン サンプル";
            // The "1."–"3." numbering of Account1 to Account3 lives inside the strings themselves.
            // Reordering the members does not renumber what is shown.
            Account1 = "1. サンプルは、スクロールを通じて移動できます。";
            Account2 = "2. サンプルをタップするとジョブ画面に切り替わります。";
            // As in the other language classes, the two-second hold mentioned here is fixed
            // wording. It is not tied to any timing value set in this class.
            Account3 = "3. サンプルを2秒以上押すと、削除可能なメッセージが表示されます。";        
            WorkTable = "ワーキング・スペース";
            CreateTemplate = "サンプル 生成";
            Content = "ないよう";
            CreateType = "書き方";
            Style = "スタイル";
            Alignment = "せいれつ";
            Size = "サイズ";
            Rotation = "回転";
            Reflection = "はんてん";
            LetterSpace = "じかん";
            Sequence = "じゅんばん";
            TextSize = "文字サイズ";
            ImageMask = "イメージ·マスク";
            SaveNLoad = "保存および読み込み";
            FingerPaint = "てがき";
            Thickness = "굵기";
            TextContent = "内容を入力してください。";
            Create = "せいせい";
            DBsave = "DB 保存";
            DBContent = "DBに保存する名前を入力してください。";
            DBSaveisAnswer = "現在の内容をテンプレートに追加しますか？";
            DBLoadList = "DB読み込みリスト";
            // ToolPath and IMP_ToolPath further down hold different Japanese wording. Because they
            // are separate members, the two can show different labels for related items.
            ToolPath = "マーキング設定";
            Preview = "プレビュー";
            Bluetooth = "リンク";
            EngravingOption = "マーキング·オプション";
            SurfaceMeasure = "高さ測定";
            RingOption = "Ring Option";
            PenOption = "Pen Option";
            MultiPoint = "Multi-Point";
            Enable = "Enable";
            Speed = "スピード";
            Depth = "深さ";
            ZClearance = "Z軸 間隔";
            HatchingInterval = "ハッチング間隔";
            MarkingStart = "マーキング開始";
            BlueToothNotConnect = "装置接続不可";
            MarkingOk = "マーキング準備完了";
            MarkingSend = "データ転送中";
            Out = "外径";
            In = "內徑";
            Round = "ラウンド";
            LbFlat = "フラット";
            Skip = "スキップ";
            Height = "高度";
            RemoveMeasuringPoint = "測定点除去";
            HorizSlope = "よこ";
            VertSlope = "たて";
            All = "みな";
            Preset = "ピースオプション作成";
            Name = "名前";
            NameContent = "作成する名前を入力してください。";
            ConfigInfo = "設定情報";
            SizeInterval = "サイズ調節間隔";
            LetterInterval = "じかん調節間隔";
            RotationInterval = "回転調節間隔";
            SetupWarringinfo = "※ サイズ調節と定規間調節は図案画面で使用される項目です。";
            Product = "製品選択";
            Language = "ランゲージ";
            Delete = "削除";
            Complete = "せいこう";
            Waring = "ちゅうい";
            Cancel = "とりけし";
            Apply = "てきよう";
            OK = "かくにん";
            RemoveDataNotRecover = "データを削除すると復旧できません。 削除しますか？";
            RemoveFail = "削除失敗！";
            SaveSucces = "保存成功！";
            SaveFail = "保存失敗！";
            LoadSucces = "呼び込み成功";
            FailSearch = "検索失敗！";
            NotPaintCanvas = "キャンバスの描かれた項目がありません。";
            NoSizeWaring = "入力したサイズが0または空白があります。";
            NameEmpty = "名前が空白です。";
            NameSame = "同じ名前が存在します。";
            ContentEmpty = "内容が空白です。";
            SizeNull = "サイズが0または空白です。";
            NoSizeTemplate = "サイズを選択していません。";
            ExitProgram = "プログラムを終了しますか。";
            NotConnectBlue = "ブルートゥース 接続失敗！";
            Connect = "接続成功！";
            DisConnect = "接続解除";
            CompletEngraving = "マーキング完了！";
            DefaultToolpathNotRemove = "デフォルト作成マーキング情報は削除できません。";
            NotConnectWiFi = "モバイルデータまたはWi-Fiが接続されていません。";
            Yes = "そうだ";
            No = "いいえ";
            CountZeroNot = "後回しになると、現在の作業内容を元に戻すことができません。 後ろに行きましょうか。";
            LastJobNot = "最後のタスク情報が存在しません。";
            infomation = "じょうほう";
            LastJob = "最後の作業";
            SWversion = "S/W バージョン";
            PrivacyPolicy = "こじんじょうほうしょりほうしん";
            SelectMovePage = "選択すると、そのページに移動";
            HomePage = "ホームページ";
            Copyright = "ちょさくけん";
            // MainMenu through Manual_Pen carry their 0 to 6 numbers inside the text. Adding an
            // entry in the middle means renumbering the following strings by hand in every
            // language class.
            MainMenu = "0. 著作権";
            MarkingProcess = "1. マーキング·プロセス";
            DesignNedit = "2. デザイン";
            MarkingOption = "3. マーキング·オプション";
            Setting = "4. せってい";
            Manual_Ring = "5. ゆびわ";
            Manual_Pen = "6. ペン";
            NonSelectImage = "画像が選択されていません。";
            SingleLine = "SingleLine";
            OutLine = "OutLine";
            Hatching = "Hatching";
            HatchingOut = "OutLine Hatching";
            PhotoMarking = "PhotoMarking";
            Constellation = "せいざ";
            Decoration = "そうしょく";
            Heart = "ハート";
            Pattern = "パタン";
            Ribbon = "リボン";
            Smaile = "ひょうじょう";
            WarringMarkCount = "機器の性能より多くのマーキングを要求します。 生成されたマーキングオブジェクトを削減してください。";
            ImageFomat = "画像フォーマットはpng、jpeg形式のみ使用可能です。";

            // The \r\n pair inside ReSendData breaks the message into a statement line and a
            // question line. That split only shows where the control displaying it honours line
            // breaks.
            ReSendData = "Bluetooth通信に失敗します。\r\n再接続しますか？";

            IMP_WorkSetting = "ワーキングセット";
            IMP_ToolPath = "ツール パス";
            IMP_ConnectProcess = "連結/進行率";
            IMP_From = "內容";
            IMP_Range = "範圍";
            IMP_Vaccum = "空白を'0'で埋める";
            IMP_Space = "かんかく";
            IMP_WorkRange = "ワークエリア";
            IMP_Margin = "適用マージン";
            IMP_MoveGap = "移動間隔";
            IMP_Before = "まえ";
            IMP_Next = "あと";
            IMP_MarkingList = "シリアル こうもく";
            IMP_MarkingStart = "マーキング  はじめ ";
            IMP_Barinfo = "※ バーコードは別途の打刻方式に対応";
            IMP_Progress = "進行率";

            DataSending = "Previous data is being transmitted. \r\n I'll let you know when the work is done.";
            // SendComplate also uses \r\n and keeps a space before the break. The space is part of
            // the literal, so it counts toward the displayed text.
            SendComplate = "データ送信完了！ \r\n次のタスクに進んでください。";
        }
    }
}
