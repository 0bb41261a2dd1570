/*
 * Fills the inherited LocalizationLanguage members with Korean text, assigning one literal per
 * member in the parameterless constructor. There is no other logic, so the object is ready to read
 * once construction returns. Its member names match those of the French and Japanese classes. Code
 * working through a LocalizationLanguage reference therefore switches language only by which
 * subclass instance it receives.
 */
namespace MagicTablet.Localization
{
    /// <summary>
    /// User interface Classes inherited Language Interface
    /// </summary>
    public class LocalizationKor : LocalizationLanguage
    {       
        /// <summary>
        /// Any LocalizationLanguage member not assigned in this constructor keeps the value the
        /// base class gives it. A new key in the base therefore needs a Korean line here before
        /// Korean text appears for it.
        /// </summary>
        public LocalizationKor()
        {

            MainView = "메인 화면";
            Power = "종료";
            Manual = "매뉴얼";
            DBLoad = "저장목록";
            Font = "폰트";
            Setup = "설정";
            Ring = "반지";
            Flat = "평면";
            Pen = "펜";
            Serial = "시리얼";
            BarCode = "바코드";
            NamePlate = "명판";
            Diamter = "직경";
            Width = "너비";
            UseList = "사용 가능 폰트 목록";
            SelectList = "등록된 폰트 목록";
            SelectTemplate = "탬플릿 선택";
            SizeSelect = "사이즈 선택";
            SizeAdd = "크기를 입력하세요.";
            EditMode = "편집";
            DesignSample = "디자인 샘플";
            // Account1 to Account3 embed their own "1.", "2." and "3." prefixes. The visible
            // numbering comes from these literals, not from the order in which the members are
            // read.
            Account1 = "1. 샘플들은 스크롤을 통하여 이동할 수 있습니다.";
            Account2 = "2. 샘플을 터치하면 작업 화면으로 전환 됩니다.";
            // The two-second duration in Account3 is wording only. Nothing in this class defines
            // the length of the press, so the sentence must be updated by hand if that behaviour
            // differs.
            Account3 = "3. 샘플을 2초이상 누르고 있을 시 삭제 할 수 있는 메시지가 표시 됩니다.";
            WorkTable = "작업 공간";
            CreateTemplate = "샘플 생성";
            Content = "내용";
            CreateType = "쓰기 방법";
            Style = "스타일";
            Alignment = "정렬";
            Size = "크기";
            Rotation = "회전";
            Reflection = "뒤집기";
            LetterSpace = "자간";
            Sequence = "순서";
            TextSize = "글자 크기";
            ImageMask = "이미지 마스크";
            SaveNLoad = "저장 및 불러오기";
            FingerPaint = "손글씨";
            Thickness = "굵기";
            TextContent = "내용을 입력하세요";
            Create = "생성";
            DBsave = "DB 저장";
            DBContent = "DB에 저장할 이름을 입력하세요.";
            DBSaveisAnswer = "현재 내용을 템플릿에 추가 하시겠습니까?";
            DBLoadList = "저장 목록";
            ToolPath = "툴패스";
            Preview = "미리보기";
            Bluetooth = "장치 연결";
            EngravingOption = "조각 옵션";
            SurfaceMeasure = "높이 측정";
            RingOption = "반지 옵션";
            PenOption = "펜 옵션";
            PenOption = "펜 옵션";
            MultiPoint = "멀티 포인트";
            Enable = "활성 여부";
            Speed = "속도";
            Depth = "깊이";
            ZClearance = "Z축 이동 간격";
            HatchingInterval = "해칭 간격";
            MarkingStart = "마킹 시작";
            BlueToothNotConnect = "장치 연결 안됨";
            MarkingOk = "마킹 준비 완료";
            MarkingSend = "전송중";
            Out = "외경";
            In = "내경";
            Round = "라운드";
            LbFlat = "플랫";
            Skip = "건너뜀";
            Height = "높이";
            RemoveMeasuringPoint = "측정점 제거";
            HorizSlope = "가로";
            VertSlope = "세로";
            All = "모두";
            Preset = "조각 옵션 생성";
            Name = "이름";
            NameContent = "생성할 이름을 입력하세요";
            ConfigInfo = "환경 설정 정보";
            SizeInterval = "크기 조절 간격";
            LetterInterval = "자간 조절 간격";
            RotationInterval = "회전 조절 간격";
            SetupWarringinfo = "※ 크기 조절과 자간 조절은 도안 화면에서 사용되는 항목입니다.";
            Product = "제품선택";
            Language = "언어";
            Delete = "삭제";
            Complete = "성공";
            Waring = "주의";
            Cancel = "취소";
            Apply = "적용";
            OK = "확인";
            RemoveDataNotRecover = "데이터를 삭제하시면 복구 할 수 없습니다. 삭제하시겠습니까?";
            RemoveFail = "삭제 실패!";
            SaveSucces = "저장 성공!";
            SaveFail = "저장 실패!";
            LoadSucces = "불러오기 성공";
            FailSearch = "검색 실패!";
            NotPaintCanvas = "캔버스의 그려진 항목이 없습니다.";
            NoSizeWaring = "입력한 크기가 0 또는 공백이 있습니다.";
            NameEmpty = "이름이 공백입니다.";
            NameSame = "같은 이름이 존재 합니다.";
            ContentEmpty = "내용이 공백입니다.";
            SizeNull = "사이즈가 0 또는 공백입니다.";
            NoSizeTemplate = "사이즈를 선택하지 않았습니다.";
            ExitProgram = "프로그램을 종료하시겠습니까?";
            NotConnectBlue = "블루투스 연결 실패!";
            Connect = "연결 성공!";
            DisConnect = "연결 해제";
            CompletEngraving = "마킹 완료!";
            DefaultToolpathNotRemove = "기본 생성 마킹 정보는 삭제 할 수 없습니다.";
            NotConnectWiFi = "모바일 데이터 또는 Wi-Fi가 연결되지 않았습니다.";
            Yes = "예";
            No = "아니요";
            CountZeroNot = "뒤로 되돌리시면 현재 작업된 내용을 되돌릴 수 없습니다. 뒤로 가시겠습니까?";
            LastJobNot = "마지막 작업 정보가 존재하지 않습니다.";
            infomation = "정보";
            LastJob = "마지막 작업";
            SWversion = "소프트웨어 버전";
            PrivacyPolicy = "개인정보 처리방침";
            SelectMovePage = "선택 시 해당 페이지로 이동";
            HomePage = "홈페이지";
            Copyright = "저작권";

            MainMenu = "0. 저작권";
            MarkingProcess = "1. 마킹 프로세스";
            DesignNedit = "2. 디자인";
            MarkingOption = "3. 마킹 옵션";
            Setting = "4. 설정";
            Manual_Ring = "5. 반지";
            Manual_Pen = "6. 펜";

            // Constellation through Smaile are set here, after the numbered titles. The other
            // classes place them elsewhere, but the position has no effect because each line
            // writes a different member.
            Constellation = "별자리";
            Decoration = "장식";
            Heart = "하트";
            Pattern = "패턴";
            Ribbon = "리본";
            Smaile = "표정";

            WarringMarkCount = "기기 성능보다 많은 마킹을 요구합니다. 생성된 마킹 객체를 줄여주세요.";
            ImageFomat = "이미지 포맷은 png, jpeg 형식만 사용이 가능합니다";

            // \r\n inside ReSendData puts the reconnect question on its own line where line breaks
            // are honoured.
            ReSendData = "블루투스 통신 실패\r\n재연결 하시겠습니까?";

            IMP_WorkSetting = "작업설정";
            IMP_ToolPath = "툴패스";
            IMP_ConnectProcess = "연결/진행률";
            IMP_From = "내용";
            IMP_Range = "범위";
            IMP_Vaccum = "공백을 '0'으로 채움";
            IMP_Space = "간격";
            IMP_WorkRange = "작업영역";
            IMP_Margin = "적용마진";
            IMP_MoveGap = "이동간격";
            IMP_Before = "이전";
            IMP_Next = "다음";
            IMP_MarkingList = "시리얼 항목";
            IMP_MarkingStart = "타각 시작";
            IMP_Barinfo = "※ 바코드는 별도의 타각 방식 지원";
            IMP_Progress = "진행률";

            // NonSelectImage and the writing-method labels that follow come after the IMP_ block
            // in this class. The French and Japanese classes set them earlier, and the order is
            // irrelevant since no assignment depends on another.
            NonSelectImage = "이미지가 선택되지 않았습니다.";
            SingleLine = "단선";
            OutLine = "외곽선";
            Hatching = "해칭";
            HatchingOut = "외곽선 + 해칭";
            PhotoMarking = "포토마킹";

            // DataSending has no space after its \r\n, while SendComplate has one before its
            // break. Those spaces are part of the displayed strings.
            DataSending = "이전 데이터가 전송 중입니다.\r\n작업이 완료되면 알려드리겠습니다.";
            SendComplate = "데이터 전송 완료! \r\n다음작업을 진행하세요.";
        }       
    }
}
