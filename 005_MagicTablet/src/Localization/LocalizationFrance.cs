/*
 * Supplies the French text for the interface by filling string members that this class inherits
 * from LocalizationLanguage, all inside one parameterless constructor. Nothing is computed or read
 * here: each line stores one literal in one member, so the order of the assignments has no effect
 * and an instance is fully populated as soon as construction ends. Code that holds a
 * LocalizationLanguage reference reads the same member names whichever subclass it was given. Only
 * the object chosen decides which language it shows.
 */
namespace MagicTablet.Localization
{
    /// <summary>
    /// User interface transation.
    /// </summary>
    public class LocalizationFrance : LocalizationLanguage
    {
      /// <summary>
      /// All text is set at construction time. Any member of LocalizationLanguage that is not
      /// assigned below keeps whatever value the base class gives it, so a key added to the base
      /// needs its own line here before French text can appear for it.
      /// </summary>
      public  LocalizationFrance()
        {
            MainView = "Menu principal";
            Power = "Eteindre";
            Manual = "Manuel";
            DBLoad = "Liste des travaux";
            Font = "Police";
            Setup = "Réglages";
            Ring = "Bague";
            Flat = "Aplat";
            Pen = "Stylo";
            Serial = "Numéros de série";
            BarCode = "Code barre";
            NamePlate = "Plaquette identité";
            // Diamter is used exactly as the base class spells it. An assignment to a member name
            // that does not exist on the class or its base will not compile, so the spelling here
            // has to match the declaration.
            Diamter = "Diamètre";
            Width = "Largeur";
            UseList = "Liste des polices disponibles";
            SelectList = "Liste des polices enregistrées";
            SelectTemplate = "Sélectionner un modèle";
            SizeSelect = "Choix de la taille";
            SizeAdd = "Saisissez une taille";
            EditMode = "Editer";
            DesignSample = "Créer un modèle";
            // Account1 to Account3 carry their own "1.", "2." and "3." prefixes inside the text.
            // The numbering therefore shows exactly as written, and it has to be edited by hand if
            // the items are reordered or one is removed.
            Account1 = "1. Les modèles peuvent être déplacés dans le tableau déroulant";
            Account2 = "2. Sélectionnez un modèle pour basculer vers l'écran de travail";
            // The two-second duration in this sentence is plain text. Nothing in this class sets
            // how long a press must last, so the wording and any real timing have to be kept in
            // step by hand.
            Account3 = "3. Vous pouvez supprimer un modèle à tout moment en restant appuyé plus de 2 secondes";
            WorkTable = "Table de travail";
            CreateTemplate = "Créer un modèle";
            Content = "Contenu";
            CreateType = "Méthode d'écriture";
            Style = "Style";
            Alignment = "Alignement";
            Size = "Taille";
            Rotation = "Rotation";
            Reflection = "Permutation";
            LetterSpace = "Espacement des lettres";
            Sequence = "Séquence";
            TextSize = "Taille du texte";
            ImageMask = "Masque des images";
            SaveNLoad = "Exportation & Importation";
            FingerPaint = "Pinceau doigt";
            Thickness = "Epaisseur";
            TextContent = "Entrez le contenu";
            Create = "Création";
            DBsave = "Sauvegarde DB";
            DBContent = "Entrer Nom de Sauvegarde DB";
            DBSaveisAnswer = "Souhaitez-vous ajouter le contenu actuel au modèle ?";
            // DBLoadList holds the same French words as DBLoad. They are separate members, so
            // changing one leaves the other as it is.
            DBLoadList = "Liste des travaux";
            ToolPath = "Chemin d'outil";
            Preview = "Prévisualisation";
            Bluetooth = "Connection à la machine";
            EngravingOption = "Option de gravure";
            SurfaceMeasure = "Mesure Surface";
            RingOption = "Option Bague";
            PenOption = "Option Stylo";
            MultiPoint = "Multi-Point";
            Enable = "Activer";
            Speed = "Vitesse";
            Depth = "Profondeur";
            ZClearance = "Dégagement-Z";
            HatchingInterval = "Espacement Hachurage";
            MarkingStart = "Démarrer la gravure";
            BlueToothNotConnect = "Machine non connectée";
            MarkingOk = "Gravure prête";
            MarkingSend = "Transfert de données";
            Out = "Extérieur";
            In = "Intérieur";
            Round = "Rond";
            LbFlat = "Plat";
            Skip = "Ignorer";
            Height = "Hauteur";
            RemoveMeasuringPoint = "Supprimer Point";
            HorizSlope = "Pente Horizontale";
            VertSlope = "Pente Verticale";
            All = "Tout";
            Preset = "Préréglage";
            Name = "Nom";
            NameContent = "Entrez un nom à créer";
            ConfigInfo = "Informations de configuration";
            SizeInterval = "Intervalle de taille";
            LetterInterval = "Intervalle entre lettres";
            RotationInterval = "Intervalle de rotation";
            SetupWarringinfo = "※ Redimensionnement et magnétisation sont des éléments utilisés sur l'espace de création..";
            Product = "Sélection de produit";
            Language = "Langue";
            Delete = "Supprimer";
            Complete = "Terminé";
            Waring = "Attention";
            Cancel = "Annuler";
            Apply = "Appliquer";
            OK = "OK";
            RemoveDataNotRecover = "Une fois la donnée supprimée, elle ne peut être récupérée. Êtes-vous sûr de la supprimer ?";
            RemoveFail = "Echec suppression";
            SaveSucces = "Sauvegarde réussie";
            SaveFail = "Echec Sauvegarde";
            LoadSucces = "Rappel réussi";
            FailSearch = "Echec Recherche";
            NotPaintCanvas = "Aucun objet n'a été déposé sur l'espace de travail";
            NoSizeWaring = "La taille saisie contient un zéro ou un espace";
            NameEmpty = "Le Nom est vide";
            NameSame = "Le même Nom existe déjà";
            ContentEmpty = "Texte Vide";
            SizeNull = "Taille 0 ou vide";
            NoSizeTemplate = "Aucune taille sélectionnée";
            ExitProgram = "Êtes-vous sûr de vouloir quitter le programme ?";
            NotConnectBlue = "Echec connexion Bluetooth";
            Connect = "Connection Réussie!";
            DisConnect = "Déconnecté";
            CompletEngraving = "Gravure Terminée";
            DefaultToolpathNotRemove = "Les informations de gravure par défaut ne peuvent être supprimées";
            NotConnectWiFi = "Pas de données mobiles ou de connexion Wi-Fi";
            Yes = "Oui";
            No = "Non";
            CountZeroNot = "Si vous revenez en arrière, vous perdrez votre tâche actuelle. Voulez-vous revenir ?";
            LastJobNot = "La dernière donnée d'action n'existe pas";
            infomation = "Informations";
            LastJob = "Dernier travail";
            SWversion = "Version";
            PrivacyPolicy = "Politique privée";
            SelectMovePage = "Allez à cette page";
            HomePage = "Page principale";
            Copyright = "Droits de copie";
            MainMenu = "0. Droits de copie";
            MarkingProcess = "1. Processsus de marquage";
            DesignNedit = "2. Conception";
            MarkingOption = "3. Options de gravure";
            Setting = "4. Paramètres";
            Manual_Ring = "5. Anneau";
            Manual_Pen = "6. Stylo";
            NonSelectImage = "L'image n'est pas sélectionnée.";
            SingleLine = "unique ligne";
            OutLine = "périphérie ligne";
            Hatching = "Hachurage";
            // HatchingOut joins the OutLine and Hatching wording with a plus sign, so a change to
            // either of those two entries usually calls for the same change here.
            HatchingOut = "périphérie + Hachurage";
            PhotoMarking = "photo marquage";
            Constellation = "constellation";
            Decoration = "décoration";
            Heart = "cœur";
            Pattern = "motif";
            Ribbon = "ruban";
            Smaile = "faciès";
            WarringMarkCount = "Il nécessite plus de marquage que les performances de l'appareil. Veuillez réduire l'objet de marquage créé.";
            ImageFomat = "Le format d'image n'est disponible qu'au format png, jpeg.";
            // The embedded \r\n is a carriage return and line feed pair, so the question starts on
            // a new line wherever the displaying control honours line breaks. The space after the
            // break is part of the literal and is shown too.
            ReSendData = "Échec de la communication Bluetooth\r\n Voulez-vous vous reconnecter ?";

            // These IMP_ entries hold the French text for the screens that use them.
            // Replacing them only needs new string values and no code change.
            IMP_WorkSetting = "Réglages de travail";
            // IMP_ToolPath repeats the text of ToolPath, and IMP_MarkingStart below repeats
            // MarkingStart. Each member is assigned on its own, so editing one label leaves its
            // twin unchanged.
            IMP_ToolPath = "Chemin d'outil";
            IMP_ConnectProcess = "Connexion/Progression";
            IMP_From = "Contenu";
            IMP_Range = "Plage";
            IMP_Vaccum = "Remplir les espaces avec '0'";
            IMP_Space = "Intervalle";
            IMP_WorkRange = "Zone de travail";
            IMP_Margin = "Marge appliquée";
            IMP_MoveGap = "Intervalle de déplacement";
            IMP_Before = "Précédent";
            IMP_Next = "Suivant";
            IMP_MarkingList = "Éléments de série";
            IMP_MarkingStart = "Démarrer la gravure";
            IMP_Barinfo = "※ Le code barre utilise une méthode de gravure distincte";
            IMP_Progress = "Progression";

            // DataSending and SendComplate both split into two lines through \r\n. They are fixed
            // literals with no {0}-style placeholders, so no values are inserted into them when
            // they are displayed.
            DataSending = "Les données précédentes sont transmises. \r\n Je vous tiendrai au courant lorsque le travail sera terminé.";
            SendComplate = "Transmission des données terminée ! \r\nVeuillez passer à la tâche suivante.";

        }
    }
}
