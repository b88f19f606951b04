/*
 * Defines the fixed tip catalogue that LocalDbManager pages through, plus the id bounds its
 * navigation compares against. Each Tip carries an Id used for ordering and lookups, a Number,
 * header and text codes, and category codes; only the first seven set IsFree. The bounds are
 * computed from the list when the class is first used, so they match the entries as written here.
 * GetTip moves forward by taking the first entry with a larger Id, so the entries must stay in
 * ascending Id order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HelpfulTips.Models;
using Plugin.InAppBilling;

namespace HelpfulTips
{
    /// <summary>
    /// All members are static fields with initializers, which run once, in textual order, when the
    /// class is first accessed.
    /// </summary>
    public static class Tips
    {
        /// <summary>
        /// Ids run from 1 to 67 with no gaps, Number equals Id in each entry, and every
        /// CategoryCode is All. Entries 1 to 7 are free and the rest leave IsFree unset, so a
        /// non-premium user in GetTip cycles only through ids 1 to 7. A new tip needs the next Id
        /// and a place at the end of the list, since forward navigation takes the first entry with
        /// a larger Id.
        /// </summary>
        public static List<Tip> TipCodes = new List<Tip>
        {
            new Tip { Id = 1, Number = 01, HeaderCode = "WeakerMusclesHeader", Code = "WeakerMuscles", IsFree = true, CategoryCode = "All", SubcategoryCode = "Muscles" },
            new Tip { Id = 2, Number = 02, HeaderCode = "LearningDifferencesBetweenAgeGroupsHeader", Code = "LearningDifferencesBetweenAgeGroups", IsFree = true, CategoryCode = "All", SubcategoryCode = "Learning" },
            new Tip { Id = 3, Number = 03, HeaderCode = "LessSleepHeader", Code = "LessSleep", IsFree = true, CategoryCode = "All", SubcategoryCode = "Sleep" },
            new Tip { Id = 4, Number = 04, HeaderCode = "PsychologicalStrengthsOfOlderPeopleHeader", Code = "PsychologicalStrengthsOfOlderPeople", IsFree = true, CategoryCode = "All", SubcategoryCode = "Maturity" },
            new Tip { Id = 5, Number = 05, HeaderCode = "DecreaseInWorkingMemoryHeader", Code = "DecreaseInWorkingMemory", IsFree = true, CategoryCode = "All", SubcategoryCode = "Memory" },
            new Tip { Id = 6, Number = 06, HeaderCode = "AvoidingNewThingsHeader", Code = "AvoidingNewThings", IsFree = true, CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 7, Number = 07, HeaderCode = "MoreDiseasesDueToSenseOfSmellHeader", Code = "MoreDiseasesDueToSenseOfSmell", IsFree = true, CategoryCode = "All", SubcategoryCode = "Nutrition" },
            new Tip { Id = 8, Number = 08, HeaderCode = "GoingDownhillHeader", Code = "GoingDownhill", CategoryCode = "All", SubcategoryCode = "PsychologicalAdaptation" },
            new Tip { Id = 9, Number = 09, HeaderCode = "BetterLongDistanceVisionHeader", Code = "BetterLongDistanceVision", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 10, Number = 10, HeaderCode = "DonorsHeader", Code = "Donors", CategoryCode = "All", SubcategoryCode = "Awareness" },
            new Tip { Id = 11, Number = 11, HeaderCode = "GriefHeader", Code = "Grief", CategoryCode = "All", SubcategoryCode = "Loss" },
            new Tip { Id = 12, Number = 12, HeaderCode = "ChildrenTakingCareOfEldersHeader", Code = "ChildrenTakingCareOfElders", CategoryCode = "All", SubcategoryCode = "Children" },
            new Tip { Id = 13, Number = 13, HeaderCode = "InfluenzeVaccinesHeader", Code = "InfluenzeVaccines", CategoryCode = "All", SubcategoryCode = "TheImmuneSystem" },
            new Tip { Id = 14, Number = 14, HeaderCode = "DrivingHeader", Code = "Driving", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 15, Number = 15, HeaderCode = "PowerOfAttorneyHeader", Code = "PowerOfAttorney", CategoryCode = "All", SubcategoryCode = "Awareness" },
            new Tip { Id = 16, Number = 16, HeaderCode = "AmIOldHeader", Code = "AmIOld", CategoryCode = "All", SubcategoryCode = "PsychologicalAdaptation" },
            new Tip { Id = 17, Number = 17, HeaderCode = "PhysicalActivityLossOfBreathHeader", Code = "PhysicalActivityLossOfBreath", CategoryCode = "All", SubcategoryCode = "Breathing" },
            new Tip { Id = 18, Number = 18, HeaderCode = "InternalOrganWrinklingHeader", Code = "InternalOrganWrinkling", CategoryCode = "All", SubcategoryCode = "SkinAndConnectiveTissue" },
            new Tip { Id = 19, Number = 19, HeaderCode = "EasierFoodPoisoningHeader", Code = "EasierFoodPoisoning", CategoryCode = "All", SubcategoryCode = "Smell" },
            new Tip { Id = 20, Number = 20, HeaderCode = "DependanceAndWhoWillTakeCareOfUsHeader", Code = "DependanceAndWhoWillTakeCareOfUs", CategoryCode = "All", SubcategoryCode = "DependanceOnOthers" },
            new Tip { Id = 21, Number = 21, HeaderCode = "MoreTimeToRecoverHeader", Code = "MoreTimeToRecover", CategoryCode = "All", SubcategoryCode = "Muscles" },
            new Tip { Id = 22, Number = 22, HeaderCode = "LonelinessAtAnAdvancedAgeHeader", Code = "LonelinessAtAnAdvancedAge", CategoryCode = "All", SubcategoryCode = "Loneliness" },
            new Tip { Id = 23, Number = 23, HeaderCode = "ShoutingAndHearingImpairmentHeader", Code = "ShoutingAndHearingImpairment", CategoryCode = "All", SubcategoryCode = "Hearing" },
            new Tip { Id = 24, Number = 24, HeaderCode = "DifficultyInTakingCareOfOthersHeader", Code = "DifficultyInTakingCareOfOthers", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 25, Number = 25, HeaderCode = "ProperWorkingEnvironmentHeader", Code = "ProperWorkingEnvironment", CategoryCode = "All", SubcategoryCode = "Memory" },
            new Tip { Id = 26, Number = 26, HeaderCode = "GettingShorterHeader", Code = "GettingShorter", CategoryCode = "All", SubcategoryCode = "Bones" },
            new Tip { Id = 27, Number = 27, HeaderCode = "MyocardialInfarctionHeader", Code = "MyocardialInfarction", CategoryCode = "All", SubcategoryCode = "CausesOfDeath" },
            new Tip { Id = 28, Number = 28, HeaderCode = "UnpleasantOdourOfPeopleHeader", Code = "UnpleasantOdourOfPeople", CategoryCode = "All", SubcategoryCode = "Smell" },
            new Tip { Id = 29, Number = 29, HeaderCode = "MovingCloserToChildrenHeader", Code = "MovingCloserToChildren", CategoryCode = "All", SubcategoryCode = "Children" },
            new Tip { Id = 30, Number = 30, HeaderCode = "TwoLeadingCausesOfDeathHeader", Code = "TwoLeadingCausesOfDeath", CategoryCode = "All", SubcategoryCode = "CausesOfDeath" },
            new Tip { Id = 31, Number = 31, HeaderCode = "DepressionHeader", Code = "Depression", CategoryCode = "All", SubcategoryCode = "MentalHealth" },
            new Tip { Id = 32, Number = 32, HeaderCode = "FiveMajorChronicIllnessesHeader", Code = "FiveMajorChronicIllnesses", CategoryCode = "All", SubcategoryCode = "ChronicIllnesses" },
            new Tip { Id = 33, Number = 33, HeaderCode = "DangersOfSmokeAndFireHeader", Code = "DangersOfSmokeAndFire", CategoryCode = "All", SubcategoryCode = "Smell" },
            new Tip { Id = 34, Number = 34, HeaderCode = "FewerColoursHeader", Code = "FewerColours", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 35, Number = 35, HeaderCode = "CancerHeader", Code = "Cancer", CategoryCode = "All", SubcategoryCode = "CausesOfDeath" },
            new Tip { Id = 36, Number = 36, HeaderCode = "FeelingsOfAPersonThatNeedsCareHeader", Code = "FeelingsOfAPersonThatNeedsCare", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 37, Number = 37, HeaderCode = "WalkingHeader", Code = "Walking", CategoryCode = "All", SubcategoryCode = "Activity" },
            new Tip { Id = 38, Number = 38, HeaderCode = "ForgetfulnessHeader", Code = "Forgetfulness", CategoryCode = "All", SubcategoryCode = "Memory" },
            new Tip { Id = 39, Number = 39, HeaderCode = "UnpleasantOdourOfTheHouseHeader", Code = "UnpleasantOdourOfTheHouse", CategoryCode = "All", SubcategoryCode = "Smell" },
            new Tip { Id = 40, Number = 40, HeaderCode = "StrongestChildParentRelationHeader", Code = "StrongestChildParentRelation", CategoryCode = "All", SubcategoryCode = "Children" },
            new Tip { Id = 41, Number = 41, HeaderCode = "WillsHeader", Code = "Wills", CategoryCode = "All", SubcategoryCode = "Awareness" },
            new Tip { Id = 42, Number = 42, HeaderCode = "PovertyAndOlderWomenHeader", Code = "PovertyAndOlderWomen", CategoryCode = "All", SubcategoryCode = "CostOfLiving" },
            new Tip { Id = 43, Number = 43, HeaderCode = "MorePreparationAndThinkingHeader", Code = "MorePreparationAndThinking", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 44, Number = 44, HeaderCode = "HormoneReplacementTherapyHeader", Code = "HormoneReplacementTherapy", CategoryCode = "All", SubcategoryCode = "TheEndocineSystem" },
            new Tip { Id = 45, Number = 45, HeaderCode = "LocationOfThePainHeader", Code = "LocationOfThePain", CategoryCode = "All", SubcategoryCode = "Touch" },
            new Tip { Id = 46, Number = 46, HeaderCode = "CookingHeader", Code = "Cooking", CategoryCode = "All", SubcategoryCode = "Teeth" },
            new Tip { Id = 47, Number = 47, HeaderCode = "BackgroundNoiseHeader", Code = "BackgroundNoise", CategoryCode = "All", SubcategoryCode = "Hearing" },
            new Tip { Id = 48, Number = 48, HeaderCode = "StrokeHeader", Code = "Stroke", CategoryCode = "All", SubcategoryCode = "CausesOfDeath" },
            new Tip { Id = 49, Number = 49, HeaderCode = "BestThingsToDoAfterAFuneralHeader", Code = "BestThingsToDoAfterAFuneral", CategoryCode = "All", SubcategoryCode = "Loneliness" },
            new Tip { Id = 50, Number = 50, HeaderCode = "MeditationHeader", Code = "Meditation", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 51, Number = 51, HeaderCode = "ProperLightingHeader", Code = "ProperLighting", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 52, Number = 52, HeaderCode = "WeakThroatMusclesHeader", Code = "WeakThroatMuscles", CategoryCode = "All", SubcategoryCode = "Throat" },
            new Tip { Id = 53, Number = 53, HeaderCode = "PreparationForThingsHeader", Code = "PreparationForThings", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 54, Number = 54, HeaderCode = "WorkRestBalanceHeader", Code = "WorkRestBalance", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 55, Number = 55, HeaderCode = "SocialIsolationDueToSenseOfSmellHeader", Code = "SocialIsolationDueToSenseOfSmell", CategoryCode = "All", SubcategoryCode = "Taste" },
            new Tip { Id = 56, Number = 56, HeaderCode = "RiskOfLivingAloneHeader", Code = "RiskOfLivingAlone", CategoryCode = "All", SubcategoryCode = "DependanceOnOthers" },
            new Tip { Id = 57, Number = 57, HeaderCode = "SuccessfulRecoveryAfterCataractHeader", Code = "SuccessfulRecoveryAfterCataract", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 58, Number = 58, HeaderCode = "PsychologicalWeaknessessOfOlderPeopleHeader", Code = "PsychologicalWeaknessessOfOlderPeople", CategoryCode = "All", SubcategoryCode = "Maturity" },
            new Tip { Id = 59, Number = 59, HeaderCode = "MentalPreparationForOldAgeHeader", Code = "MentalPreparationForOldAge", CategoryCode = "All", SubcategoryCode = "PsychologicalAdaptation" },
            new Tip { Id = 60, Number = 60, HeaderCode = "TheFearOfDeathHeader", Code = "TheFearOfDeath", CategoryCode = "All", SubcategoryCode = "Loss" },
            new Tip { Id = 61, Number = 61, HeaderCode = "WorriesAfterDeathHeader", Code = "WorriesAfterDeath", CategoryCode = "All", SubcategoryCode = "Awareness" },
            new Tip { Id = 62, Number = 62, HeaderCode = "PreventingFallsHeader", Code = "PreventingFalls", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 63, Number = 63, HeaderCode = "LabelAndSignSizeHeader", Code = "LabelAndSignSize", CategoryCode = "All", SubcategoryCode = "Sight" },
            new Tip { Id = 64, Number = 64, HeaderCode = "PovertyAndWomenHeader", Code = "PovertyAndWomen", CategoryCode = "All", SubcategoryCode = "CostOfLiving" },
            new Tip { Id = 65, Number = 65, HeaderCode = "HearingOnPurposeHeader", Code = "HearingOnPurpose", CategoryCode = "All", SubcategoryCode = "Hearing" },
            new Tip { Id = 66, Number = 66, HeaderCode = "CarersCareerHeader", Code = "CarersCareer", CategoryCode = "All", SubcategoryCode = "Stress" },
            new Tip { Id = 67, Number = 67, HeaderCode = "BetterStrawberriesInYouthHeader", Code = "BetterStrawberriesInYouth", CategoryCode = "All", SubcategoryCode = "Taste" }
        };

        /// <summary>
        /// Set by hand rather than computed. It equals the first entry's Id and is the lower bound
        /// where backward navigation wraps or, for free users, shows the support message.
        /// </summary>
        public static int MinId = 1;
        /// <summary>
        /// Declared after TipCodes because static initializers run in textual order; placed above
        /// it, TipCodes would still be null here. It is evaluated once, giving 67, so later changes
        /// to the list do not update it.
        /// </summary>
        public static int MaxId = TipCodes.Max(f => f.Id);
        /// <summary>
        /// Highest free Id, 7 with this list, which GetTip uses as the forward end for non-premium
        /// users. Max throws if no entry is free, and the class would then fail to initialize.
        /// </summary>
        public static int MaxFreeId = TipCodes.Where(f => f.IsFree).Max(f => f.Id);
    }
}
