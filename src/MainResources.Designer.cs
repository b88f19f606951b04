namespace HelpfulTips
{
    using System;
    using System.Reflection;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MainResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal MainResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HelpfulTips.MainResources", typeof(MainResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        internal static string Activity
        {
            get
            {
                return ResourceManager.GetString("Activity", resourceCulture);
            }
        }

        internal static string Add
        {
            get
            {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }

        internal static string Age
        {
            get
            {
                return ResourceManager.GetString("Age", resourceCulture);
            }
        }

        internal static string All
        {
            get
            {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }

        internal static string AmIOld
        {
            get
            {
                return ResourceManager.GetString("AmIOld", resourceCulture);
            }
        }

        internal static string AmIOldHeader
        {
            get
            {
                return ResourceManager.GetString("AmIOldHeader", resourceCulture);
            }
        }

        internal static string And
        {
            get
            {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }

        internal static string AvoidingNewThings
        {
            get
            {
                return ResourceManager.GetString("AvoidingNewThings", resourceCulture);
            }
        }

        internal static string AvoidingNewThingsHeader
        {
            get
            {
                return ResourceManager.GetString("AvoidingNewThingsHeader", resourceCulture);
            }
        }

        internal static string Awareness
        {
            get
            {
                return ResourceManager.GetString("Awareness", resourceCulture);
            }
        }

        internal static string BackgroundNoise
        {
            get
            {
                return ResourceManager.GetString("BackgroundNoise", resourceCulture);
            }
        }

        internal static string BackgroundNoiseHeader
        {
            get
            {
                return ResourceManager.GetString("BackgroundNoiseHeader", resourceCulture);
            }
        }

        internal static string BestThingsToDoAfterAFuneral
        {
            get
            {
                return ResourceManager.GetString("BestThingsToDoAfterAFuneral", resourceCulture);
            }
        }

        internal static string BestThingsToDoAfterAFuneralHeader
        {
            get
            {
                return ResourceManager.GetString("BestThingsToDoAfterAFuneralHeader", resourceCulture);
            }
        }

        internal static string BetterLongDistanceVision
        {
            get
            {
                return ResourceManager.GetString("BetterLongDistanceVision", resourceCulture);
            }
        }

        internal static string BetterLongDistanceVisionHeader
        {
            get
            {
                return ResourceManager.GetString("BetterLongDistanceVisionHeader", resourceCulture);
            }
        }

        internal static string BetterStrawberriesInYouth
        {
            get
            {
                return ResourceManager.GetString("BetterStrawberriesInYouth", resourceCulture);
            }
        }

        internal static string BetterStrawberriesInYouthHeader
        {
            get
            {
                return ResourceManager.GetString("BetterStrawberriesInYouthHeader", resourceCulture);
            }
        }

        internal static string BillingError
        {
            get
            {
                return ResourceManager.GetString("BillingError", resourceCulture);
            }
        }

        internal static string Bones
        {
            get
            {
                return ResourceManager.GetString("Bones", resourceCulture);
            }
        }

        internal static string Breathing
        {
            get
            {
                return ResourceManager.GetString("Breathing", resourceCulture);
            }
        }

        internal static string Buy
        {
            get
            {
                return ResourceManager.GetString("Buy", resourceCulture);
            }
        }

        internal static string BuyGiftCode
        {
            get
            {
                return ResourceManager.GetString("BuyGiftCode", resourceCulture);
            }
        }

        internal static string BuyGiftCodeDialogText
        {
            get
            {
                return ResourceManager.GetString("BuyGiftCodeDialogText", resourceCulture);
            }
        }

        internal static string Cancel
        {
            get
            {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        internal static string Cancer
        {
            get
            {
                return ResourceManager.GetString("Cancer", resourceCulture);
            }
        }

        internal static string CancerHeader
        {
            get
            {
                return ResourceManager.GetString("CancerHeader", resourceCulture);
            }
        }

        internal static string CarersCareer
        {
            get
            {
                return ResourceManager.GetString("CarersCareer", resourceCulture);
            }
        }

        internal static string CarersCareerHeader
        {
            get
            {
                return ResourceManager.GetString("CarersCareerHeader", resourceCulture);
            }
        }

        internal static string CausesOfDeath
        {
            get
            {
                return ResourceManager.GetString("CausesOfDeath", resourceCulture);
            }
        }

        internal static string Children
        {
            get
            {
                return ResourceManager.GetString("Children", resourceCulture);
            }
        }

        internal static string ChildrenTakingCareOfElders
        {
            get
            {
                return ResourceManager.GetString("ChildrenTakingCareOfElders", resourceCulture);
            }
        }

        internal static string ChildrenTakingCareOfEldersHeader
        {
            get
            {
                return ResourceManager.GetString("ChildrenTakingCareOfEldersHeader", resourceCulture);
            }
        }

        internal static string ChildsBirthDay
        {
            get
            {
                return ResourceManager.GetString("ChildsBirthDay", resourceCulture);
            }
        }

        internal static string ChildsName
        {
            get
            {
                return ResourceManager.GetString("ChildsName", resourceCulture);
            }
        }

        internal static string ChronicDiseases
        {
            get
            {
                return ResourceManager.GetString("ChronicDiseases", resourceCulture);
            }
        }

        internal static string ChronicIllnesses
        {
            get
            {
                return ResourceManager.GetString("ChronicIllnesses", resourceCulture);
            }
        }

        internal static string Continue
        {
            get
            {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }

        internal static string Cooking
        {
            get
            {
                return ResourceManager.GetString("Cooking", resourceCulture);
            }
        }

        internal static string CookingHeader
        {
            get
            {
                return ResourceManager.GetString("CookingHeader", resourceCulture);
            }
        }

        internal static string CostOfLiving
        {
            get
            {
                return ResourceManager.GetString("CostOfLiving", resourceCulture);
            }
        }

        internal static string DangersOfSmokeAndFire
        {
            get
            {
                return ResourceManager.GetString("DangersOfSmokeAndFire", resourceCulture);
            }
        }

        internal static string DangersOfSmokeAndFireHeader
        {
            get
            {
                return ResourceManager.GetString("DangersOfSmokeAndFireHeader", resourceCulture);
            }
        }

        internal static string DecreaseInWorkingMemory
        {
            get
            {
                return ResourceManager.GetString("DecreaseInWorkingMemory", resourceCulture);
            }
        }

        internal static string DecreaseInWorkingMemoryHeader
        {
            get
            {
                return ResourceManager.GetString("DecreaseInWorkingMemoryHeader", resourceCulture);
            }
        }

        internal static string Delete
        {
            get
            {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }

        internal static string DeleteEverything
        {
            get
            {
                return ResourceManager.GetString("DeleteEverything", resourceCulture);
            }
        }

        internal static string DependanceAndWhoWillTakeCareOfUs
        {
            get
            {
                return ResourceManager.GetString("DependanceAndWhoWillTakeCareOfUs", resourceCulture);
            }
        }

        internal static string DependanceAndWhoWillTakeCareOfUsHeader
        {
            get
            {
                return ResourceManager.GetString("DependanceAndWhoWillTakeCareOfUsHeader", resourceCulture);
            }
        }

        internal static string DependanceOnOthers
        {
            get
            {
                return ResourceManager.GetString("DependanceOnOthers", resourceCulture);
            }
        }

        internal static string Depression
        {
            get
            {
                return ResourceManager.GetString("Depression", resourceCulture);
            }
        }

        internal static string DepressionHeader
        {
            get
            {
                return ResourceManager.GetString("DepressionHeader", resourceCulture);
            }
        }

        internal static string DifficultyInTakingCareOfOthers
        {
            get
            {
                return ResourceManager.GetString("DifficultyInTakingCareOfOthers", resourceCulture);
            }
        }

        internal static string DifficultyInTakingCareOfOthersHeader
        {
            get
            {
                return ResourceManager.GetString("DifficultyInTakingCareOfOthersHeader", resourceCulture);
            }
        }

        internal static string Diseases
        {
            get
            {
                return ResourceManager.GetString("Diseases", resourceCulture);
            }
        }

        internal static string Donors
        {
            get
            {
                return ResourceManager.GetString("Donors", resourceCulture);
            }
        }

        internal static string DonorsHeader
        {
            get
            {
                return ResourceManager.GetString("DonorsHeader", resourceCulture);
            }
        }

        internal static string Driving
        {
            get
            {
                return ResourceManager.GetString("Driving", resourceCulture);
            }
        }

        internal static string DrivingHeader
        {
            get
            {
                return ResourceManager.GetString("DrivingHeader", resourceCulture);
            }
        }

        internal static string EasierFoodPoisoning
        {
            get
            {
                return ResourceManager.GetString("EasierFoodPoisoning", resourceCulture);
            }
        }

        internal static string EasierFoodPoisoningHeader
        {
            get
            {
                return ResourceManager.GetString("EasierFoodPoisoningHeader", resourceCulture);
            }
        }

        internal static string EmailError
        {
            get
            {
                return ResourceManager.GetString("EmailError", resourceCulture);
            }
        }

        internal static string EmailNotSupported
        {
            get
            {
                return ResourceManager.GetString("EmailNotSupported", resourceCulture);
            }
        }

        internal static string EnterYourCode
        {
            get
            {
                return ResourceManager.GetString("EnterYourCode", resourceCulture);
            }
        }

        internal static string Event
        {
            get
            {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }

        internal static string ExpiredGiftCode
        {
            get
            {
                return ResourceManager.GetString("ExpiredGiftCode", resourceCulture);
            }
        }

        internal static string Export
        {
            get
            {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }

        internal static string FailedToConnect
        {
            get
            {
                return ResourceManager.GetString("FailedToConnect", resourceCulture);
            }
        }

        internal static string FeelingsOfAPersonThatNeedsCare
        {
            get
            {
                return ResourceManager.GetString("FeelingsOfAPersonThatNeedsCare", resourceCulture);
            }
        }

        internal static string FeelingsOfAPersonThatNeedsCareHeader
        {
            get
            {
                return ResourceManager.GetString("FeelingsOfAPersonThatNeedsCareHeader", resourceCulture);
            }
        }

        internal static string FewerColours
        {
            get
            {
                return ResourceManager.GetString("FewerColours", resourceCulture);
            }
        }

        internal static string FewerColoursHeader
        {
            get
            {
                return ResourceManager.GetString("FewerColoursHeader", resourceCulture);
            }
        }

        internal static string FirstSaidOn
        {
            get
            {
                return ResourceManager.GetString("FirstSaidOn", resourceCulture);
            }
        }

        internal static string FiveMajorChronicIllnesses
        {
            get
            {
                return ResourceManager.GetString("FiveMajorChronicIllnesses", resourceCulture);
            }
        }

        internal static string FiveMajorChronicIllnessesHeader
        {
            get
            {
                return ResourceManager.GetString("FiveMajorChronicIllnessesHeader", resourceCulture);
            }
        }

        internal static string Forgetfulness
        {
            get
            {
                return ResourceManager.GetString("Forgetfulness", resourceCulture);
            }
        }

        internal static string ForgetfulnessHeader
        {
            get
            {
                return ResourceManager.GetString("ForgetfulnessHeader", resourceCulture);
            }
        }

        internal static string GettingShorter
        {
            get
            {
                return ResourceManager.GetString("GettingShorter", resourceCulture);
            }
        }

        internal static string GettingShorterHeader
        {
            get
            {
                return ResourceManager.GetString("GettingShorterHeader", resourceCulture);
            }
        }

        internal static string Gift
        {
            get
            {
                return ResourceManager.GetString("Gift", resourceCulture);
            }
        }

        internal static string GiftBody
        {
            get
            {
                return ResourceManager.GetString("GiftBody", resourceCulture);
            }
        }

        internal static string GiftCodeBoughtSuccessfully
        {
            get
            {
                return ResourceManager.GetString("GiftCodeBoughtSuccessfully", resourceCulture);
            }
        }

        internal static string GiftCodeExplanation
        {
            get
            {
                return ResourceManager.GetString("GiftCodeExplanation", resourceCulture);
            }
        }

        internal static string GiftExampleEmail
        {
            get
            {
                return ResourceManager.GetString("GiftExampleEmail", resourceCulture);
            }
        }

        internal static string GiftSubject
        {
            get
            {
                return ResourceManager.GetString("GiftSubject", resourceCulture);
            }
        }

        internal static string GivingUp
        {
            get
            {
                return ResourceManager.GetString("GivingUp", resourceCulture);
            }
        }

        internal static string GoingDownhill
        {
            get
            {
                return ResourceManager.GetString("GoingDownhill", resourceCulture);
            }
        }

        internal static string GoingDownhillHeader
        {
            get
            {
                return ResourceManager.GetString("GoingDownhillHeader", resourceCulture);
            }
        }

        internal static string Grief
        {
            get
            {
                return ResourceManager.GetString("Grief", resourceCulture);
            }
        }

        internal static string GriefHeader
        {
            get
            {
                return ResourceManager.GetString("GriefHeader", resourceCulture);
            }
        }

        internal static string Happened
        {
            get
            {
                return ResourceManager.GetString("Happened", resourceCulture);
            }
        }

        internal static string Hearing
        {
            get
            {
                return ResourceManager.GetString("Hearing", resourceCulture);
            }
        }

        internal static string HearingOnPurpose
        {
            get
            {
                return ResourceManager.GetString("HearingOnPurpose", resourceCulture);
            }
        }

        internal static string HearingOnPurposeHeader
        {
            get
            {
                return ResourceManager.GetString("HearingOnPurposeHeader", resourceCulture);
            }
        }

        internal static string HelloLocalizedWorld
        {
            get
            {
                return ResourceManager.GetString("HelloLocalizedWorld", resourceCulture);
            }
        }

        internal static string HormoneReplacementTherapy
        {
            get
            {
                return ResourceManager.GetString("HormoneReplacementTherapy", resourceCulture);
            }
        }

        internal static string HormoneReplacementTherapyHeader
        {
            get
            {
                return ResourceManager.GetString("HormoneReplacementTherapyHeader", resourceCulture);
            }
        }

        internal static string InfluenzeVaccines
        {
            get
            {
                return ResourceManager.GetString("InfluenzeVaccines", resourceCulture);
            }
        }

        internal static string InfluenzeVaccinesHeader
        {
            get
            {
                return ResourceManager.GetString("InfluenzeVaccinesHeader", resourceCulture);
            }
        }

        internal static string Information
        {
            get
            {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }

        internal static string InternalOrganWrinkling
        {
            get
            {
                return ResourceManager.GetString("InternalOrganWrinkling", resourceCulture);
            }
        }

        internal static string InternalOrganWrinklingHeader
        {
            get
            {
                return ResourceManager.GetString("InternalOrganWrinklingHeader", resourceCulture);
            }
        }

        internal static string InvalidGiftCode
        {
            get
            {
                return ResourceManager.GetString("InvalidGiftCode", resourceCulture);
            }
        }

        internal static string LabelAndSignSize
        {
            get
            {
                return ResourceManager.GetString("LabelAndSignSize", resourceCulture);
            }
        }

        internal static string LabelAndSignSizeHeader
        {
            get
            {
                return ResourceManager.GetString("LabelAndSignSizeHeader", resourceCulture);
            }
        }

        internal static string Language
        {
            get
            {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }

        internal static string Learning
        {
            get
            {
                return ResourceManager.GetString("Learning", resourceCulture);
            }
        }

        internal static string LearningDifferencesBetweenAgeGroups
        {
            get
            {
                return ResourceManager.GetString("LearningDifferencesBetweenAgeGroups", resourceCulture);
            }
        }

        internal static string LearningDifferencesBetweenAgeGroupsHeader
        {
            get
            {
                return ResourceManager.GetString("LearningDifferencesBetweenAgeGroupsHeader", resourceCulture);
            }
        }

        internal static string LessSleep
        {
            get
            {
                return ResourceManager.GetString("LessSleep", resourceCulture);
            }
        }

        internal static string LessSleepHeader
        {
            get
            {
                return ResourceManager.GetString("LessSleepHeader", resourceCulture);
            }
        }

        internal static string Listen
        {
            get
            {
                return ResourceManager.GetString("Listen", resourceCulture);
            }
        }

        internal static string LocationOfThePain
        {
            get
            {
                return ResourceManager.GetString("LocationOfThePain", resourceCulture);
            }
        }

        internal static string LocationOfThePainHeader
        {
            get
            {
                return ResourceManager.GetString("LocationOfThePainHeader", resourceCulture);
            }
        }

        internal static string Loneliness
        {
            get
            {
                return ResourceManager.GetString("Loneliness", resourceCulture);
            }
        }

        internal static string LonelinessAtAnAdvancedAge
        {
            get
            {
                return ResourceManager.GetString("LonelinessAtAnAdvancedAge", resourceCulture);
            }
        }

        internal static string LonelinessAtAnAdvancedAgeHeader
        {
            get
            {
                return ResourceManager.GetString("LonelinessAtAnAdvancedAgeHeader", resourceCulture);
            }
        }

        internal static string Loss
        {
            get
            {
                return ResourceManager.GetString("Loss", resourceCulture);
            }
        }

        internal static string Maturity
        {
            get
            {
                return ResourceManager.GetString("Maturity", resourceCulture);
            }
        }

        internal static string Means
        {
            get
            {
                return ResourceManager.GetString("Means", resourceCulture);
            }
        }

        internal static string Meditation
        {
            get
            {
                return ResourceManager.GetString("Meditation", resourceCulture);
            }
        }

        internal static string MeditationHeader
        {
            get
            {
                return ResourceManager.GetString("MeditationHeader", resourceCulture);
            }
        }

        internal static string Memory
        {
            get
            {
                return ResourceManager.GetString("Memory", resourceCulture);
            }
        }

        internal static string MentalHealth
        {
            get
            {
                return ResourceManager.GetString("MentalHealth", resourceCulture);
            }
        }

        internal static string MentalPreparationForOldAge
        {
            get
            {
                return ResourceManager.GetString("MentalPreparationForOldAge", resourceCulture);
            }
        }

        internal static string MentalPreparationForOldAgeHeader
        {
            get
            {
                return ResourceManager.GetString("MentalPreparationForOldAgeHeader", resourceCulture);
            }
        }

        internal static string MonthsShort
        {
            get
            {
                return ResourceManager.GetString("MonthsShort", resourceCulture);
            }
        }

        internal static string MoreDiseasesDueToSenseOfSmell
        {
            get
            {
                return ResourceManager.GetString("MoreDiseasesDueToSenseOfSmell", resourceCulture);
            }
        }

        internal static string MoreDiseasesDueToSenseOfSmellHeader
        {
            get
            {
                return ResourceManager.GetString("MoreDiseasesDueToSenseOfSmellHeader", resourceCulture);
            }
        }

        internal static string MorePreparationAndThinking
        {
            get
            {
                return ResourceManager.GetString("MorePreparationAndThinking", resourceCulture);
            }
        }

        internal static string MorePreparationAndThinkingHeader
        {
            get
            {
                return ResourceManager.GetString("MorePreparationAndThinkingHeader", resourceCulture);
            }
        }

        internal static string MoreTimeToRecover
        {
            get
            {
                return ResourceManager.GetString("MoreTimeToRecover", resourceCulture);
            }
        }

        internal static string MoreTimeToRecoverHeader
        {
            get
            {
                return ResourceManager.GetString("MoreTimeToRecoverHeader", resourceCulture);
            }
        }

        internal static string MovingCloserToChildren
        {
            get
            {
                return ResourceManager.GetString("MovingCloserToChildren", resourceCulture);
            }
        }

        internal static string MovingCloserToChildrenHeader
        {
            get
            {
                return ResourceManager.GetString("MovingCloserToChildrenHeader", resourceCulture);
            }
        }

        internal static string Muscles
        {
            get
            {
                return ResourceManager.GetString("Muscles", resourceCulture);
            }
        }

        internal static string MyCodes
        {
            get
            {
                return ResourceManager.GetString("MyCodes", resourceCulture);
            }
        }

        internal static string MyocardialInfarction
        {
            get
            {
                return ResourceManager.GetString("MyocardialInfarction", resourceCulture);
            }
        }

        internal static string MyocardialInfarctionHeader
        {
            get
            {
                return ResourceManager.GetString("MyocardialInfarctionHeader", resourceCulture);
            }
        }

        internal static string NextTip
        {
            get
            {
                return ResourceManager.GetString("NextTip", resourceCulture);
            }
        }

        internal static string NextTipWidget
        {
            get
            {
                return ResourceManager.GetString("NextTipWidget", resourceCulture);
            }
        }

        internal static string Notes
        {
            get
            {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }

        internal static string NotPurchased
        {
            get
            {
                return ResourceManager.GetString("NotPurchased", resourceCulture);
            }
        }

        internal static string Nutrition
        {
            get
            {
                return ResourceManager.GetString("Nutrition", resourceCulture);
            }
        }

        internal static string Ok
        {
            get
            {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }

        internal static string PhysicalActivityLossOfBreath
        {
            get
            {
                return ResourceManager.GetString("PhysicalActivityLossOfBreath", resourceCulture);
            }
        }

        internal static string PhysicalActivityLossOfBreathHeader
        {
            get
            {
                return ResourceManager.GetString("PhysicalActivityLossOfBreathHeader", resourceCulture);
            }
        }

        internal static string PhysicalChanges
        {
            get
            {
                return ResourceManager.GetString("PhysicalChanges", resourceCulture);
            }
        }

        internal static string PhysicalChangesChronicDiseasesMainIllnesses
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesChronicDiseasesMainIllnesses", resourceCulture);
            }
        }

        internal static string PhysicalChangesChronicDiseasesMainIllnessesHeader
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesChronicDiseasesMainIllnessesHeader", resourceCulture);
            }
        }

        internal static string PhysicalChangesDiseasesCancer
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesDiseasesCancer", resourceCulture);
            }
        }

        internal static string PhysicalChangesDiseasesCancerHeader
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesDiseasesCancerHeader", resourceCulture);
            }
        }

        internal static string PhysicalChangesImmunityFluVaccines
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesImmunityFluVaccines", resourceCulture);
            }
        }

        internal static string PhysicalChangesImmunityFluVaccinesHeader
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesImmunityFluVaccinesHeader", resourceCulture);
            }
        }

        internal static string PhysicalChangesSightBetterLighting
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesSightBetterLighting", resourceCulture);
            }
        }

        internal static string PhysicalChangesSightBetterLightingHeader
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesSightBetterLightingHeader", resourceCulture);
            }
        }

        internal static string PhysicalChangesSleepLessSleep
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesSleepLessSleep", resourceCulture);
            }
        }

        internal static string PhysicalChangesSleepLessSleepHeader
        {
            get
            {
                return ResourceManager.GetString("PhysicalChangesSleepLessSleepHeader", resourceCulture);
            }
        }

        internal static string Pick
        {
            get
            {
                return ResourceManager.GetString("Pick", resourceCulture);
            }
        }

        internal static string Play
        {
            get
            {
                return ResourceManager.GetString("Play", resourceCulture);
            }
        }

        internal static string PleaseSupportUsMessage
        {
            get
            {
                return ResourceManager.GetString("PleaseSupportUsMessage", resourceCulture);
            }
        }

        internal static string PleaseSupportUsQuestion
        {
            get
            {
                return ResourceManager.GetString("PleaseSupportUsQuestion", resourceCulture);
            }
        }

        internal static string PovertyAndOlderWomen
        {
            get
            {
                return ResourceManager.GetString("PovertyAndOlderWomen", resourceCulture);
            }
        }

        internal static string PovertyAndOlderWomenHeader
        {
            get
            {
                return ResourceManager.GetString("PovertyAndOlderWomenHeader", resourceCulture);
            }
        }

        internal static string PovertyAndWomen
        {
            get
            {
                return ResourceManager.GetString("PovertyAndWomen", resourceCulture);
            }
        }

        internal static string PovertyAndWomenHeader
        {
            get
            {
                return ResourceManager.GetString("PovertyAndWomenHeader", resourceCulture);
            }
        }

        internal static string PowerOfAttorney
        {
            get
            {
                return ResourceManager.GetString("PowerOfAttorney", resourceCulture);
            }
        }

        internal static string PowerOfAttorneyHeader
        {
            get
            {
                return ResourceManager.GetString("PowerOfAttorneyHeader", resourceCulture);
            }
        }

        internal static string PreparationForThings
        {
            get
            {
                return ResourceManager.GetString("PreparationForThings", resourceCulture);
            }
        }

        internal static string PreparationForThingsHeader
        {
            get
            {
                return ResourceManager.GetString("PreparationForThingsHeader", resourceCulture);
            }
        }

        internal static string PreventingFalls
        {
            get
            {
                return ResourceManager.GetString("PreventingFalls", resourceCulture);
            }
        }

        internal static string PreventingFallsHeader
        {
            get
            {
                return ResourceManager.GetString("PreventingFallsHeader", resourceCulture);
            }
        }

        internal static string PreviousTip
        {
            get
            {
                return ResourceManager.GetString("PreviousTip", resourceCulture);
            }
        }

        internal static string PreviousTipWidget
        {
            get
            {
                return ResourceManager.GetString("PreviousTipWidget", resourceCulture);
            }
        }

        internal static string PrivacyAgreement
        {
            get
            {
                return ResourceManager.GetString("PrivacyAgreement", resourceCulture);
            }
        }

        internal static string PrivacyPolicy
        {
            get
            {
                return ResourceManager.GetString("PrivacyPolicy", resourceCulture);
            }
        }

        internal static string PrivacyPolicyContent
        {
            get
            {
                return ResourceManager.GetString("PrivacyPolicyContent", resourceCulture);
            }
        }

        internal static string Pro
        {
            get
            {
                return ResourceManager.GetString("Pro", resourceCulture);
            }
        }

        internal static string ProperLighting
        {
            get
            {
                return ResourceManager.GetString("ProperLighting", resourceCulture);
            }
        }

        internal static string ProperLightingHeader
        {
            get
            {
                return ResourceManager.GetString("ProperLightingHeader", resourceCulture);
            }
        }

        internal static string ProperWorkingEnvironment
        {
            get
            {
                return ResourceManager.GetString("ProperWorkingEnvironment", resourceCulture);
            }
        }

        internal static string ProperWorkingEnvironmentHeader
        {
            get
            {
                return ResourceManager.GetString("ProperWorkingEnvironmentHeader", resourceCulture);
            }
        }

        internal static string PsychologicalAdaptation
        {
            get
            {
                return ResourceManager.GetString("PsychologicalAdaptation", resourceCulture);
            }
        }

        internal static string PsychologicalStrengthsOfOlderPeople
        {
            get
            {
                return ResourceManager.GetString("PsychologicalStrengthsOfOlderPeople", resourceCulture);
            }
        }

        internal static string PsychologicalStrengthsOfOlderPeopleHeader
        {
            get
            {
                return ResourceManager.GetString("PsychologicalStrengthsOfOlderPeopleHeader", resourceCulture);
            }
        }

        internal static string PsychologicalWeaknessessOfOlderPeople
        {
            get
            {
                return ResourceManager.GetString("PsychologicalWeaknessessOfOlderPeople", resourceCulture);
            }
        }

        internal static string PsychologicalWeaknessessOfOlderPeopleHeader
        {
            get
            {
                return ResourceManager.GetString("PsychologicalWeaknessessOfOlderPeopleHeader", resourceCulture);
            }
        }

        internal static string Record
        {
            get
            {
                return ResourceManager.GetString("Record", resourceCulture);
            }
        }

        internal static string RedeemGiftCode
        {
            get
            {
                return ResourceManager.GetString("RedeemGiftCode", resourceCulture);
            }
        }

        internal static string RedeemingError
        {
            get
            {
                return ResourceManager.GetString("RedeemingError", resourceCulture);
            }
        }

        internal static string RedeemSuccess
        {
            get
            {
                return ResourceManager.GetString("RedeemSuccess", resourceCulture);
            }
        }

        internal static string RiskOfLivingAlone
        {
            get
            {
                return ResourceManager.GetString("RiskOfLivingAlone", resourceCulture);
            }
        }

        internal static string RiskOfLivingAloneHeader
        {
            get
            {
                return ResourceManager.GetString("RiskOfLivingAloneHeader", resourceCulture);
            }
        }

        internal static string Save
        {
            get
            {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        internal static string Search
        {
            get
            {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }

        internal static string Settings
        {
            get
            {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }

        internal static string ShoutingAndHearingImpairment
        {
            get
            {
                return ResourceManager.GetString("ShoutingAndHearingImpairment", resourceCulture);
            }
        }

        internal static string ShoutingAndHearingImpairmentHeader
        {
            get
            {
                return ResourceManager.GetString("ShoutingAndHearingImpairmentHeader", resourceCulture);
            }
        }

        internal static string Sight
        {
            get
            {
                return ResourceManager.GetString("Sight", resourceCulture);
            }
        }

        internal static string SkinAndConnectiveTissue
        {
            get
            {
                return ResourceManager.GetString("SkinAndConnectiveTissue", resourceCulture);
            }
        }

        internal static string Sleep
        {
            get
            {
                return ResourceManager.GetString("Sleep", resourceCulture);
            }
        }

        internal static string Smell
        {
            get
            {
                return ResourceManager.GetString("Smell", resourceCulture);
            }
        }

        internal static string SocialIsolationDueToSenseOfSmell
        {
            get
            {
                return ResourceManager.GetString("SocialIsolationDueToSenseOfSmell", resourceCulture);
            }
        }

        internal static string SocialIsolationDueToSenseOfSmellHeader
        {
            get
            {
                return ResourceManager.GetString("SocialIsolationDueToSenseOfSmellHeader", resourceCulture);
            }
        }

        internal static string Stop
        {
            get
            {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }

        internal static string Stress
        {
            get
            {
                return ResourceManager.GetString("Stress", resourceCulture);
            }
        }

        internal static string Stroke
        {
            get
            {
                return ResourceManager.GetString("Stroke", resourceCulture);
            }
        }

        internal static string StrokeHeader
        {
            get
            {
                return ResourceManager.GetString("StrokeHeader", resourceCulture);
            }
        }

        internal static string StrongestChildParentRelation
        {
            get
            {
                return ResourceManager.GetString("StrongestChildParentRelation", resourceCulture);
            }
        }

        internal static string StrongestChildParentRelationHeader
        {
            get
            {
                return ResourceManager.GetString("StrongestChildParentRelationHeader", resourceCulture);
            }
        }

        internal static string SuccessfulRecoveryAfterCataract
        {
            get
            {
                return ResourceManager.GetString("SuccessfulRecoveryAfterCataract", resourceCulture);
            }
        }

        internal static string SuccessfulRecoveryAfterCataractHeader
        {
            get
            {
                return ResourceManager.GetString("SuccessfulRecoveryAfterCataractHeader", resourceCulture);
            }
        }

        internal static string Taste
        {
            get
            {
                return ResourceManager.GetString("Taste", resourceCulture);
            }
        }

        internal static string Teeth
        {
            get
            {
                return ResourceManager.GetString("Teeth", resourceCulture);
            }
        }

        internal static string TermsAndConditions
        {
            get
            {
                return ResourceManager.GetString("TermsAndConditions", resourceCulture);
            }
        }

        internal static string TermsAndConditionsContent
        {
            get
            {
                return ResourceManager.GetString("TermsAndConditionsContent", resourceCulture);
            }
        }

        internal static string TheEndocineSystem
        {
            get
            {
                return ResourceManager.GetString("TheEndocineSystem", resourceCulture);
            }
        }

        internal static string TheFearOfDeath
        {
            get
            {
                return ResourceManager.GetString("TheFearOfDeath", resourceCulture);
            }
        }

        internal static string TheFearOfDeathHeader
        {
            get
            {
                return ResourceManager.GetString("TheFearOfDeathHeader", resourceCulture);
            }
        }

        internal static string TheImmuneSystem
        {
            get
            {
                return ResourceManager.GetString("TheImmuneSystem", resourceCulture);
            }
        }

        internal static string Throat
        {
            get
            {
                return ResourceManager.GetString("Throat", resourceCulture);
            }
        }

        internal static string Tip
        {
            get
            {
                return ResourceManager.GetString("Tip", resourceCulture);
            }
        }

        internal static string Touch
        {
            get
            {
                return ResourceManager.GetString("Touch", resourceCulture);
            }
        }

        internal static string ToUnlock
        {
            get
            {
                return ResourceManager.GetString("ToUnlock", resourceCulture);
            }
        }

        internal static string TwoLeadingCausesOfDeath
        {
            get
            {
                return ResourceManager.GetString("TwoLeadingCausesOfDeath", resourceCulture);
            }
        }

        internal static string TwoLeadingCausesOfDeathHeader
        {
            get
            {
                return ResourceManager.GetString("TwoLeadingCausesOfDeathHeader", resourceCulture);
            }
        }

        internal static string UnhandledExceptionOccurred
        {
            get
            {
                return ResourceManager.GetString("UnhandledExceptionOccurred", resourceCulture);
            }
        }

        internal static string UnpleasantOdourOfPeople
        {
            get
            {
                return ResourceManager.GetString("UnpleasantOdourOfPeople", resourceCulture);
            }
        }

        internal static string UnpleasantOdourOfPeopleHeader
        {
            get
            {
                return ResourceManager.GetString("UnpleasantOdourOfPeopleHeader", resourceCulture);
            }
        }

        internal static string UnpleasantOdourOfTheHouse
        {
            get
            {
                return ResourceManager.GetString("UnpleasantOdourOfTheHouse", resourceCulture);
            }
        }

        internal static string UnpleasantOdourOfTheHouseHeader
        {
            get
            {
                return ResourceManager.GetString("UnpleasantOdourOfTheHouseHeader", resourceCulture);
            }
        }

        internal static string Walking
        {
            get
            {
                return ResourceManager.GetString("Walking", resourceCulture);
            }
        }

        internal static string WalkingHeader
        {
            get
            {
                return ResourceManager.GetString("WalkingHeader", resourceCulture);
            }
        }

        internal static string WeakerMuscles
        {
            get
            {
                return ResourceManager.GetString("WeakerMuscles", resourceCulture);
            }
        }

        internal static string WeakerMusclesHeader
        {
            get
            {
                return ResourceManager.GetString("WeakerMusclesHeader", resourceCulture);
            }
        }

        internal static string WeakThroatMuscles
        {
            get
            {
                return ResourceManager.GetString("WeakThroatMuscles", resourceCulture);
            }
        }

        internal static string WeakThroatMusclesHeader
        {
            get
            {
                return ResourceManager.GetString("WeakThroatMusclesHeader", resourceCulture);
            }
        }

        internal static string Welcome
        {
            get
            {
                return ResourceManager.GetString("Welcome", resourceCulture);
            }
        }

        internal static string WidgetInformation
        {
            get
            {
                return ResourceManager.GetString("WidgetInformation", resourceCulture);
            }
        }

        internal static string WidgetInformationTitle
        {
            get
            {
                return ResourceManager.GetString("WidgetInformationTitle", resourceCulture);
            }
        }

        internal static string Wills
        {
            get
            {
                return ResourceManager.GetString("Wills", resourceCulture);
            }
        }

        internal static string WillsHeader
        {
            get
            {
                return ResourceManager.GetString("WillsHeader", resourceCulture);
            }
        }

        internal static string WorkRestBalance
        {
            get
            {
                return ResourceManager.GetString("WorkRestBalance", resourceCulture);
            }
        }

        internal static string WorkRestBalanceHeader
        {
            get
            {
                return ResourceManager.GetString("WorkRestBalanceHeader", resourceCulture);
            }
        }

        internal static string WorriesAfterDeath
        {
            get
            {
                return ResourceManager.GetString("WorriesAfterDeath", resourceCulture);
            }
        }

        internal static string WorriesAfterDeathHeader
        {
            get
            {
                return ResourceManager.GetString("WorriesAfterDeathHeader", resourceCulture);
            }
        }

        internal static string YearsShort
        {
            get
            {
                return ResourceManager.GetString("YearsShort", resourceCulture);
            }
        }
    }
}
