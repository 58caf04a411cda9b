/*
 * Translates one property identifier from the old project format into the identifier the new
 * version uses, or returns UInt32.MaxValue when there is none. The method does this in two stages.
 * It first matches the raw number against the EOverriddenProperties cases, and only if none
 * matches does it reinterpret the number as an EProperties member and match it by name. A result
 * is one of three kinds: a new low-range ID, the input returned unchanged, or the sentinel. No
 * field or other state is read or written, so calls need no particular order. Several results are
 * themselves inputs of the first stage, so passing a converted ID back in can change it again.
 */
using System;
using static DmsProtocol_V1.Constants;
using static PelreTix.Constants;

namespace ProjectFileConverter
{
    public static partial class FileConverter
    {
        /// <summary>
        /// Maps one old property ID to its ID in the new version. The overridden IDs listed by
        /// number are tried first, and anything else is looked up by name in the EProperties table.
        /// UInt32.MaxValue is the only result meaning "no equivalent". 0 is a real result, the new
        /// ID of PROP_VAL_X, so callers must test against UInt32.MaxValue and never against 0. The
        /// method reads no state and throws nothing; every input gets a value.
        /// </summary>
        private static UInt32 ConvertPropertyID(UInt32 propertyID)
        {
            // No initial value is given on purpose. C# definite assignment then makes every case
            // set result before its break. A new case that forgets the assignment fails to compile
            // instead of returning a stale number.
            UInt32 result;
            // Casting a UInt32 to an enum checks nothing. Any number passes through, including
            // ones EOverriddenProperties does not declare, and those simply match no numeric case
            // below. The labels are written as numeric casts, so a match depends only on the
            // number and not on member names.
            EOverriddenProperties overridden = (EOverriddenProperties)propertyID;
            // Order matters here. This switch is consulted before the EProperties table, so a
            // number listed here never reaches that table, even if EProperties declares a member
            // with the same value.
            switch (overridden)
            {
                // This remaps within the high range rather than into the low range: 65541 becomes
                // 66367, and 66367 is not itself an input to this switch.
                case (EOverriddenProperties)65541:
                    result = 66367;
                    break;
                // 65544 to 65547 give 308, 344, 330 and 331. Together with 65940 and 65944 below
                // (332 and 333), they form a set of six targets. The same six targets come back
                // for 66267 to 66272, and 66070, 66073 and 66074 reuse 344, 332 and 333. Changing
                // one target here without the others makes these groups diverge.
                case (EOverriddenProperties)65544:
                    // 308 is the most shared target in the overridden switch. 65630, 66267, 66293,
                    // 66325 and 66335 also return it, six inputs in all. No base property in the
                    // inner table maps to 308, so every 308 in converted output comes from an
                    // overridden ID.
                    result = 308;
                    break;
                case (EOverriddenProperties)65545:
                    // 344 is also returned for 66070 and 66268. No inner case produces 344, so
                    // these three overridden IDs are its only sources.
                    result = 344;
                    break;
                case (EOverriddenProperties)65546:
                    // 330 has exactly two sources, this case and 66269, and nothing in the inner
                    // table gives it.
                    result = 330;
                    break;
                case (EOverriddenProperties)65547:
                    // 331 likewise comes only from here and from 66270. No case in either switch
                    // produces a value from 334 to 343, so those numbers never appear in a result.
                    result = 331;
                    break;
                // The labels in this stretch are out of numeric order; 65940 and 65944 sit between
                // 65547 and 65936. As noted above, order has no effect on the result.
                case (EOverriddenProperties)65940:
                    // 332 has four sources: 65940, 65699, 66073 and 66271. Changing this one value
                    // alone would leave the other three on the old target, so inputs that now
                    // convert to one ID would split.
                    result = 332;
                    break;
                case (EOverriddenProperties)65944:
                    // 333 has four direct sources: 65944, 66074, 66272 and 66358. 66372 returns
                    // 66358, not 333, because the switch is evaluated only once per call.
                    result = 333;
                    break;
                // 65936 gives 442. This continues the 435 to 441 run built from 65615 to 65617 and
                // 65949 to 65952 further down, and 65893 carries it on to 443.
                case (EOverriddenProperties)65936:
                    // 442 has this single source. No inner case lands anywhere from 435 to 443, so
                    // that whole run is reachable only through overridden IDs.
                    result = 442;
                    break;
                // 66136 has no equivalent, even though it sits among mapped cases. Not-convertible
                // cases are scattered through the list, not only kept in the long runs further
                // down.
                case (EOverriddenProperties)66136:
                    // The caller gets the same UInt32.MaxValue here as for a number neither enum
                    // declares. The return value therefore cannot tell a listed but unconvertible
                    // ID apart from an unknown one.
                    result = UInt32.MaxValue;
                    break;
                // 65551, 65553, 65556 and 65560 give 347 to 350 in steps of one, though the old
                // IDs are spaced unevenly. 349 is reused by 65629, 66292 and 66334.
                case (EOverriddenProperties)65551:
                    // 347 comes only from 65551, 348 only from 65553 and 350 only from 65560. 349
                    // is the one value in this group with other sources.
                    result = 347;
                    break;
                case (EOverriddenProperties)65553:
                    result = 348;
                    break;
                case (EOverriddenProperties)65556:
                    // 349 has four sources in all: 65556, 65629, 66292 and 66334.
                    result = 349;
                    break;
                case (EOverriddenProperties)65560:
                    result = 350;
                    break;
                // This is the first of four five-case groups with the same targets: 0, 197, 2,
                // 199, 198. The others start at 65582, 66275 and 66280. This one skips 65566, so
                // its five inputs are 65564, 65565, 65567, 65568 and 65569.
                case (EOverriddenProperties)65564:
                    // Zero here is a valid new ID. Besides PROP_VAL_X, the inputs 65564, 65582,
                    // 65657, 66275 and 66280 all return 0. A caller that treated zero as failure
                    // would lose six distinct old properties.
                    result = 0;
                    break;
                case (EOverriddenProperties)65565:
                    // 197 is shared by seven inputs: 65565, 65583, 66192, 66276, 66281, 66361 and
                    // the base member PROP_VAL_TXT_RED.
                    result = 197;
                    break;
                case (EOverriddenProperties)65567:
                    // 2 is also returned for 65584, 65613, 66277, 66282 and PROP_VAL_XSIZE, six
                    // sources in total.
                    result = 2;
                    break;
                case (EOverriddenProperties)65568:
                    // Within the group the targets run 199 then 198. The inner table has the
                    // reverse order, where PROP_VAL_TXT_GREEN gives 198 before PROP_VAL_TXT_BLUE
                    // gives 199. The fourth old ID of each group therefore lines up with BLUE and
                    // the fifth with GREEN.
                    result = 199;
                    break;
                case (EOverriddenProperties)65569:
                    // 198 is also returned for 65586, 66279, 66284 and PROP_VAL_TXT_GREEN.
                    result = 198;
                    break;
                // From here, several cases return their own number. These overridden IDs keep the
                // same value in the new version. The explicit case is still needed, because
                // without it the number would fall to the EProperties table. There it would come
                // out as UInt32.MaxValue unless EProperties happens to declare a member with that
                // value.
                case (EOverriddenProperties)65898:
                    // Input and output are equal here, so converting 65898 a second time returns
                    // 65898 again. That holds for every self-mapped case. It does not hold for the
                    // chained cases at 66372 and 66399, whose results convert further.
                    result = 65898;
                    break;
                case (EOverriddenProperties)65572:
                    // 65572 to 65574 are consecutive self-mapped IDs. Their neighbours 65570,
                    // 65571, 65575 and 65576 are not listed, so those four go on to the
                    // EProperties lookup instead of being kept.
                    result = 65572;
                    break;
                case (EOverriddenProperties)65573:
                    result = 65573;
                    break;
                case (EOverriddenProperties)65574:
                    result = 65574;
                    break;
                case (EOverriddenProperties)65888:
                    // 65888 keeps its number, while the next value, 65889, is remapped to 245.
                    // Adjacent old IDs can be treated differently, so each has to be checked on
                    // its own.
                    result = 65888;
                    break;
                // 65916 gives 301. That target sits next to 302 and 303, which 65725 and 65698
                // produce further down.
                case (EOverriddenProperties)65916:
                    // 301 has no other source. The inner table jumps from 300 to 311 and 313, so
                    // no base property fills 301 to 310. Overrides supply 301, 302, 303 and 308,
                    // and 304 to 307, 309 and 310 are never produced.
                    result = 301;
                    break;
                // 65577 gives 79, the same new ID that PROP_VAL_DSK_FRAME_SCREENPOS gets below. In
                // the new version this override and that base property share one identifier.
                case (EOverriddenProperties)65577:
                    result = 79;
                    break;
                // These also keep their own number: 65578 to 65581, 65842 and 66241. Take them out
                // and they would go through the EProperties lookup instead.
                case (EOverriddenProperties)65578:
                    // The inner table returns only two numbers in the high range, 66355 and 66376.
                    // A kept value such as 65578 can therefore never coincide with the result of a
                    // base property.
                    result = 65578;
                    break;
                case (EOverriddenProperties)65579:
                    result = 65579;
                    break;
                case (EOverriddenProperties)65580:
                    result = 65580;
                    break;
                case (EOverriddenProperties)65581:
                    result = 65581;
                    break;
                case (EOverriddenProperties)65842:
                    // 65842 is kept, while 65843, 65844 and 65845 all return the sentinel further
                    // down. It is the only convertible ID among those four.
                    result = 65842;
                    break;
                case (EOverriddenProperties)66241:
                    // 66241 is kept although both 66240 and 66242 return the sentinel. It is the
                    // one break in the run of not-convertible IDs from 66221 to 66246.
                    result = 66241;
                    break;
                // This is the second five-case group, 65582 to 65586, with the same 0, 197, 2,
                // 199, 198 targets as the group starting at 65564.
                case (EOverriddenProperties)65582:
                    // The four groups match position by position. Changing a value here without
                    // the same change at 65564, 66275 and 66280 makes the groups convert
                    // differently.
                    result = 0;
                    break;
                case (EOverriddenProperties)65583:
                    result = 197;
                    break;
                case (EOverriddenProperties)65584:
                    result = 2;
                    break;
                case (EOverriddenProperties)65585:
                    result = 199;
                    break;
                case (EOverriddenProperties)65586:
                    result = 198;
                    break;
                // 66129 gives 81, the same new ID as PROP_VAL_HYP_CHTBL_MODE in the table below.
                case (EOverriddenProperties)66129:
                    result = 81;
                    break;
                // 65613 gives 2 and 65614 gives 5. These are the new IDs of PROP_VAL_XSIZE and
                // PROP_VAL_RESIZE_R_Y, so these overrides fold into base properties.
                case (EOverriddenProperties)65613:
                    // 65612 is not listed, so it reaches the EProperties lookup. 65613 and 65614
                    // right after it fold into base properties.
                    result = 2;
                    break;
                case (EOverriddenProperties)65614:
                    result = 5;
                    break;
                // 65615 to 65617 give 435 to 437, and 65949 to 65952 continue at 438 to 441. Two
                // separate runs of old IDs become one run of new IDs. For example, 65617 gives 437
                // and 65949 gives 438.
                case (EOverriddenProperties)65615:
                    result = 435;
                    break;
                case (EOverriddenProperties)65616:
                    result = 436;
                    break;
                case (EOverriddenProperties)65617:
                    result = 437;
                    break;
                case (EOverriddenProperties)65949:
                    result = 438;
                    break;
                case (EOverriddenProperties)65950:
                    result = 439;
                    break;
                case (EOverriddenProperties)65951:
                    result = 440;
                    break;
                case (EOverriddenProperties)65952:
                    result = 441;
                    break;
                // 65619 and 65621 have no equivalent. The numbers between them, 65618 and 65620,
                // are not listed, so they fall through to the EProperties table.
                case (EOverriddenProperties)65619:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65621:
                    result = UInt32.MaxValue;
                    break;
                // These keep their own number: 65891 and 65626.
                case (EOverriddenProperties)65891:
                    // 65891 keeps its number. 65890 and 65892 are not listed. The IDs on either
                    // side of them, 65889 and 65893, are remapped to 245 and 443.
                    result = 65891;
                    break;
                case (EOverriddenProperties)65626:
                    // 65626 keeps its number. None of 65622 to 65625, 65627 or 65628 is listed, so
                    // each of those reaches the EProperties lookup.
                    result = 65626;
                    break;
                // 65893 gives 443, which continues the 435 to 442 run.
                case (EOverriddenProperties)65893:
                    // 443 has no other source. It is the top of the 435 to 443 run that only
                    // overridden IDs produce.
                    result = 443;
                    break;
                // 65629 gives 349, as 65556 does, and 65630 gives 308, as 65544 does. The pair 349
                // then 308 recurs at 66292/66293 and 66334/66335.
                case (EOverriddenProperties)65629:
                    result = 349;
                    break;
                case (EOverriddenProperties)65630:
                    result = 308;
                    break;
                // 65638 has no equivalent. The neighbouring 65640 to 65643 are mapped.
                case (EOverriddenProperties)65638:
                    // 65639 is not listed, so it is the only number from 65638 to 65643 that goes
                    // to the EProperties lookup. 65638 returns the sentinel here, and 65640 to
                    // 65643 are mapped.
                    result = UInt32.MaxValue;
                    break;
                // 65640 and 65641 give 496 and 497. 65642 and 65643 give 365 and 366.
                case (EOverriddenProperties)65640:
                    // 496 and 497 have no other source. The inner table's SPN ray, stop and
                    // physics cases give 491 to 495, so 491 to 497 is filled by five base members
                    // and these two overrides.
                    result = 496;
                    break;
                case (EOverriddenProperties)65641:
                    result = 497;
                    break;
                case (EOverriddenProperties)65642:
                    // 365 and 366 come only from 65642 and 65643. No case in either switch gives
                    // 358 to 364.
                    result = 365;
                    break;
                case (EOverriddenProperties)65643:
                    result = 366;
                    break;
                // 65644 and 65645 keep their own number.
                case (EOverriddenProperties)65644:
                    // 65644 and 65645 are kept unchanged, directly between the remapped 65643 and
                    // the run starting at 65646.
                    result = 65644;
                    break;
                case (EOverriddenProperties)65645:
                    result = 65645;
                    break;
                // 65646 to 65651 give 444 to 449. 65652 breaks that step and gets 261, the same
                // new ID as PROP_VAL_LAN_SENDDATASIZE. 65653 to 65656 then give 451 to 454.
                case (EOverriddenProperties)65646:
                    // For 65646 to 65651 the new ID is the old ID minus 65202. For example, 65646
                    // − 65202 = 444 and 65651 − 65202 = 449. The same offset holds again for 65653
                    // to 65656.
                    result = 444;
                    break;
                case (EOverriddenProperties)65647:
                    result = 445;
                    break;
                case (EOverriddenProperties)65648:
                    result = 446;
                    break;
                case (EOverriddenProperties)65649:
                    result = 447;
                    break;
                case (EOverriddenProperties)65650:
                    result = 448;
                    break;
                case (EOverriddenProperties)65651:
                    result = 449;
                    break;
                case (EOverriddenProperties)65652:
                    // By the offset that 65651 and 65653 follow, 65652 would land on 450. It
                    // returns 261 instead, and 450 is produced by no case in either switch.
                    result = 261;
                    break;
                case (EOverriddenProperties)65653:
                    result = 451;
                    break;
                case (EOverriddenProperties)65654:
                    result = 452;
                    break;
                case (EOverriddenProperties)65655:
                    result = 453;
                    break;
                case (EOverriddenProperties)65656:
                    result = 454;
                    break;
                // 65657 gives 0, the new ID of PROP_VAL_X. 65658 gives 452, the same as 65654.
                case (EOverriddenProperties)65657:
                    result = 0;
                    break;
                case (EOverriddenProperties)65658:
                    result = 452;
                    break;
                // From here most overridden IDs have no equivalent. These cases return the
                // sentinel explicitly, so the number does not fall into the EProperties lookup and
                // pick up whatever member shares its value.
                case (EOverriddenProperties)65659:
                    // 65660 and 65661 are not listed. These two numbers between 65659 and 65662
                    // skip this switch and reach the EProperties lookup.
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65662:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65663:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65664:
                    result = UInt32.MaxValue;
                    break;
                // The 65822 to 65827 and 65864 to 65871 entries are listed among IDs from the
                // 6566x range. Grouping here does not follow numeric order and has no effect on
                // the result.
                case (EOverriddenProperties)65822:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65823:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65824:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65825:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65826:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65827:
                    result = UInt32.MaxValue;
                    break;
                // 65867 to 65870, 65872 and 65873 are listed much further down and also return the
                // sentinel. Every number from 65864 to 65873 therefore returns the sentinel,
                // though the cases are split across three places.
                case (EOverriddenProperties)65864:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65865:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65866:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65871:
                    result = UInt32.MaxValue;
                    break;
                // 65917 returns the sentinel, while 65916, directly before it, gives 301. 65918 to
                // 65920 are listed later and also give none.
                case (EOverriddenProperties)65917:
                    result = UInt32.MaxValue;
                    break;
                // 65665, 65666 and 65673 to 65675 are not listed, so those numbers go to the
                // EProperties lookup. 65667 to 65672 and 65676 stop here.
                case (EOverriddenProperties)65667:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65668:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65669:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65670:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65671:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65672:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65676:
                    result = UInt32.MaxValue;
                    break;
                // 65677 to 65683 give 351 to 357, but 65680 has no equivalent, so 354 is not
                // produced by this run.
                case (EOverriddenProperties)65677:
                    // For the mapped members of this run the new ID is the old ID minus 65326:
                    // 65677 − 65326 = 351 and 65683 − 65326 = 357. 65680 would give 354 by the
                    // same rule but returns the sentinel instead.
                    result = 351;
                    break;
                case (EOverriddenProperties)65678:
                    result = 352;
                    break;
                case (EOverriddenProperties)65679:
                    result = 353;
                    break;
                case (EOverriddenProperties)65680:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65681:
                    result = 355;
                    break;
                case (EOverriddenProperties)65682:
                    result = 356;
                    break;
                case (EOverriddenProperties)65683:
                    result = 357;
                    break;
                // 65684 and 66024 both give 346, and 66023 gives 345.
                case (EOverriddenProperties)65684:
                    result = 346;
                    break;
                case (EOverriddenProperties)66023:
                    result = 345;
                    break;
                case (EOverriddenProperties)66024:
                    result = 346;
                    break;
                // 65690 gives 486. 65691 and 66141 both give 153, the new ID of
                // PROP_VAL_GMK_FRAME_MODE. 66026 gives 194, the new ID of PROP_VAL_TXT_MODE.
                case (EOverriddenProperties)65690:
                    // 486 has only this source. Its neighbour 485 comes from 66320, 66327 and
                    // 66337.
                    result = 486;
                    break;
                case (EOverriddenProperties)65691:
                    result = 153;
                    break;
                case (EOverriddenProperties)66026:
                    result = 194;
                    break;
                case (EOverriddenProperties)66141:
                    result = 153;
                    break;
                // 65692 to 65697 have no equivalent.
                case (EOverriddenProperties)65692:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65693:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65694:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65695:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65696:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65697:
                    result = UInt32.MaxValue;
                    break;
                // 65698 gives 303. 65699 gives 332, the same as 65940, 66073 and 66271.
                case (EOverriddenProperties)65698:
                    // 303 has no other source. 302 comes from 65725 and 66369, and 301 from 65916,
                    // so these three adjacent new IDs each come from different overridden IDs.
                    result = 303;
                    break;
                case (EOverriddenProperties)65699:
                    result = 332;
                    break;
                // 65945 sits between the mapped 65944 and 65946 ranges in number but has no
                // equivalent.
                case (EOverriddenProperties)65945:
                    result = UInt32.MaxValue;
                    break;
                // 65700, 65701 and 65704 to 65713 are not listed. Only 65702, 65703 and 65714 stop
                // here, and the rest of that span reaches the EProperties lookup.
                case (EOverriddenProperties)65702:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65703:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65714:
                    result = UInt32.MaxValue;
                    break;
                // 65715, 65726 and 65728 all give 3, the new ID of PROP_VAL_YSIZE, so three
                // overrides merge into one base property.
                case (EOverriddenProperties)65715:
                    result = 3;
                    break;
                case (EOverriddenProperties)65716:
                    // 65716 returns the sentinel, although 65715 just before it gives 3 and 65717
                    // just after gives 205.
                    result = UInt32.MaxValue;
                    break;
                // 65717 gives 205, the same new ID as PROP_VAL_IMG_START.
                case (EOverriddenProperties)65717:
                    result = 205;
                    break;
                case (EOverriddenProperties)65718:
                    // 65718 to 65720 return the sentinel. 65721 and 65722 are not listed, and
                    // 65723 is again a sentinel case below.
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65719:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65720:
                    result = UInt32.MaxValue;
                    break;
                // 65889 gives 245, the same new ID as PROP_VAL_SPL_FILL_DEVICE.
                case (EOverriddenProperties)65889:
                    result = 245;
                    break;
                case (EOverriddenProperties)66261:
                    // 66261 returns the sentinel. 66262 and 66263 are not listed, so they reach
                    // the EProperties lookup. 66264 and 66265 are sentinel cases later on.
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65723:
                    result = UInt32.MaxValue;
                    break;
                // 65724 gives 353, the same as 65679 and 66368. 65725 gives 302, the same as
                // 66369.
                case (EOverriddenProperties)65724:
                    result = 353;
                    break;
                case (EOverriddenProperties)65725:
                    result = 302;
                    break;
                case (EOverriddenProperties)65726:
                    result = 3;
                    break;
                case (EOverriddenProperties)65727:
                    // 65727 returns the sentinel, though both neighbours, 65726 and 65728, give 3.
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65728:
                    result = 3;
                    break;
                // Everything from here down to the case for 66068 returns the sentinel. That is
                // over two hundred cases in clusters, each cluster listed near related IDs rather
                // than in numeric order.
                case (EOverriddenProperties)65846:
                    // 65846 and 65847 return the sentinel, and 65848 does the same further down.
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65847:
                    result = UInt32.MaxValue;
                    break;
                // Every number from 65729 to 65760 returns the sentinel, though several unrelated
                // IDs are interleaved in the listing. 65761 to 65764 are not listed, and 65765 to
                // 65807 return the sentinel again.
                case (EOverriddenProperties)65729:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65730:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65731:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65732:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65733:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65734:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65735:
                    result = UInt32.MaxValue;
                    break;
                // 66082 and 66333 sit in this stretch far from their numeric neighbours. 66333
                // returns the sentinel, while 66334, the next number, gives 349.
                case (EOverriddenProperties)66082:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66333:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65736:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65737:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65738:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65739:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65740:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65741:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65742:
                    result = UInt32.MaxValue;
                    break;
                // 66069 returns the sentinel, while 66070 directly after it gives 344. 66088
                // belongs with 66086 to 66093, which all return the sentinel as well.
                case (EOverriddenProperties)66069:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66088:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65743:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65744:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65745:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65746:
                    result = UInt32.MaxValue;
                    break;
                // 65851 and 65852 are not listed, so they reach the EProperties lookup. 65849,
                // 65850 and 65853 to 65857 all stop here with the sentinel.
                case (EOverriddenProperties)65849:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65850:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65854:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65873:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65899:
                    result = UInt32.MaxValue;
                    break;
                // 65906 and 65907 join 65904 and 65905 below, so 65904 to 65907 all return the
                // sentinel.
                case (EOverriddenProperties)65906:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65907:
                    result = UInt32.MaxValue;
                    break;
                // 66152 to 66157 all return the sentinel, though the six cases are spread over
                // four places in the listing.
                case (EOverriddenProperties)66152:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66153:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65747:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65748:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65749:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65750:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65751:
                    result = UInt32.MaxValue;
                    break;
                // 66075 is not listed. It falls through to the EProperties lookup between 66074,
                // which gives 333, and 66076 to 66078, which return the sentinel.
                case (EOverriddenProperties)66076:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66077:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66078:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65752:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65753:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65754:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65755:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65853:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65855:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65856:
                    result = UInt32.MaxValue;
                    break;
                // 65877 returns the sentinel. 65874 to 65876 are not listed.
                case (EOverriddenProperties)65877:
                    result = UInt32.MaxValue;
                    break;
                // 65899 and 65900 both return the sentinel, directly after 65898, which is kept
                // unchanged.
                case (EOverriddenProperties)65900:
                    result = UInt32.MaxValue;
                    break;
                // 65914 and 65915 return the sentinel, and 65916 right after them gives 301.
                case (EOverriddenProperties)65914:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65915:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66154:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66155:
                    result = UInt32.MaxValue;
                    break;
                // 66161 returns the sentinel. 66160 is not listed, and 66159 just below it keeps
                // its own number.
                case (EOverriddenProperties)66161:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65756:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65757:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65758:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65759:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65760:
                    result = UInt32.MaxValue;
                    break;
                // 65934 and 65935 return the sentinel and 65936 gives 442. 65937, listed later,
                // returns the sentinel again, so 65936 is the only mapped ID among those four.
                case (EOverriddenProperties)65934:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65935:
                    result = UInt32.MaxValue;
                    break;
                // 65948 returns the sentinel, while 65949, the next number, starts the 438 to 441
                // run.
                case (EOverriddenProperties)65948:
                    result = UInt32.MaxValue;
                    break;
                // 66047 to 66052 return the sentinel and 66053 is not listed. 66054 to 66068 then
                // return the sentinel without a gap.
                case (EOverriddenProperties)66047:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65765:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65766:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65767:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65768:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65769:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65770:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65771:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65772:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65773:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65774:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65775:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65776:
                    result = UInt32.MaxValue;
                    break;
                // 65994 is one of 65990 to 65996, which all return the sentinel. 65997 and 65998
                // are not listed, and 65999 and 66000 return the sentinel again.
                case (EOverriddenProperties)65994:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66055:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66056:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66057:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66083:
                    result = UInt32.MaxValue;
                    break;
                // 66289 returns the sentinel even though 66285 to 66288 just before it are kept
                // unchanged. 66290 and 66291 also return it, and 66292 gives 349.
                case (EOverriddenProperties)66289:
                    result = UInt32.MaxValue;
                    break;
                // 66297 returns the sentinel. 66295 and 66296 are not listed and go to the
                // EProperties lookup.
                case (EOverriddenProperties)66297:
                    result = UInt32.MaxValue;
                    break;
                // 66307 and 66308 start a span where every number up to 66319 returns the
                // sentinel. The cases for that span are split between here, the group near 66309
                // and the final group of the switch.
                case (EOverriddenProperties)66307:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66308:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65777:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65778:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65779:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65780:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65781:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65782:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65783:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65784:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65785:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65786:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65787:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65999:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66157:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65788:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65789:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65790:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65791:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65792:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65793:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65794:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65795:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65796:
                    result = UInt32.MaxValue;
                    break;
                // 66027 returns the sentinel, while 66026 just before it gives 194.
                case (EOverriddenProperties)66027:
                    result = UInt32.MaxValue;
                    break;
                // 66124 and 66125 return the sentinel, and 66126 and 66127 are not listed. 66128
                // returns the sentinel and 66129 gives 81.
                case (EOverriddenProperties)66125:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66156:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65797:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65798:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65799:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65800:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65801:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65802:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65803:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65804:
                    result = UInt32.MaxValue;
                    break;
                // 65840 returns the sentinel, while 65842, two numbers up, is kept. 65841 is not
                // listed.
                case (EOverriddenProperties)65840:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65857:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65805:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65806:
                    result = UInt32.MaxValue;
                    break;
                // 66219 returns the sentinel and 66220 is not listed. 66221 starts a run of twenty
                // sentinel cases that ends before the kept 66241.
                case (EOverriddenProperties)66219:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65807:
                    result = UInt32.MaxValue;
                    break;
                // 66079, 66080 and 66082 to 66095 return the sentinel, except 66084, which is not
                // listed. 66081 is not listed either.
                case (EOverriddenProperties)66079:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66085:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66094:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66095:
                    result = UInt32.MaxValue;
                    break;
                // 66100 and 66101 pair with 66098, 66099 and 66102 to 66108, all of which return
                // the sentinel. 66096 and 66097 are not listed.
                case (EOverriddenProperties)66100:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66101:
                    result = UInt32.MaxValue;
                    break;
                // 65810 to 65827 all return the sentinel, split between this group and the 65822
                // group near the top. 65808 and 65809 are not listed.
                case (EOverriddenProperties)65810:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65811:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65812:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65813:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65814:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65815:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65816:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65817:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65818:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65819:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65820:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65821:
                    result = UInt32.MaxValue;
                    break;
                // 65844, 65845 and 65848 return the sentinel. 65843, listed near the end of the
                // switch, does too.
                case (EOverriddenProperties)65844:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65845:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65848:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65937:
                    result = UInt32.MaxValue;
                    break;
                // 65859 and 65861 to 65873 return the sentinel. 65858 and 65860 are not listed.
                case (EOverriddenProperties)65859:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65861:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65862:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65863:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65867:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65868:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65869:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65870:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65872:
                    result = UInt32.MaxValue;
                    break;
                // 65885 to 65887 return the sentinel, and 65888 right after them is kept
                // unchanged.
                case (EOverriddenProperties)65885:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65886:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65887:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65904:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65905:
                    result = UInt32.MaxValue;
                    break;
                // 65910 to 65913 return the sentinel. 65908 and 65909 are not listed.
                case (EOverriddenProperties)65910:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65911:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65912:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65913:
                    result = UInt32.MaxValue;
                    break;
                // 65918 to 65920 and 65922 to 65927 return the sentinel. 65921 is not listed.
                case (EOverriddenProperties)65918:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65919:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65920:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65922:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65923:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65924:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65925:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65926:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65927:
                    result = UInt32.MaxValue;
                    break;
                // 65931 and 65932 return the sentinel. 65928 to 65930 and 65933 are not listed.
                case (EOverriddenProperties)65931:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65932:
                    result = UInt32.MaxValue;
                    break;
                // 65943 returns the sentinel just before 65944 gives 333. 65941 and 65942 are not
                // listed.
                case (EOverriddenProperties)65943:
                    result = UInt32.MaxValue;
                    break;
                // 66020 to 66022 return the sentinel, and 66023 and 66024 right after them give
                // 345 and 346.
                case (EOverriddenProperties)66020:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66021:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66022:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66128:
                    result = UInt32.MaxValue;
                    break;
                // 66139 and 66140 return the sentinel, and 66141 after them gives 153.
                case (EOverriddenProperties)66139:
                    result = UInt32.MaxValue;
                    break;
                // 66175 returns the sentinel. 66176 is not listed, so it is the only number from
                // 66164 to 66178 that reaches the EProperties lookup.
                case (EOverriddenProperties)66175:
                    result = UInt32.MaxValue;
                    break;
                // 66242 and 66248 belong with 66243 to 66246 and 66249 to 66254, which return the
                // sentinel too. 66247 and 66255 are not listed.
                case (EOverriddenProperties)66242:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66248:
                    result = UInt32.MaxValue;
                    break;
                // 66341 returns the sentinel and 66342 is not listed. 66343 and 66345 return the
                // sentinel on either side of the kept 66344.
                case (EOverriddenProperties)66341:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66000:
                    result = UInt32.MaxValue;
                    break;
                // 65971 fills the gap in 65961 to 65974, all of which return the sentinel.
                case (EOverriddenProperties)65971:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65996:
                    result = UInt32.MaxValue;
                    break;
                // 65957 to 65959 return the sentinel. 65960 is not listed, so it reaches the
                // EProperties lookup between these and the run starting at 65961.
                case (EOverriddenProperties)65957:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65958:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65959:
                    result = UInt32.MaxValue;
                    break;
                // 66216 and 66217 return the sentinel. 66218 is not listed, and 66219 returns the
                // sentinel again.
                case (EOverriddenProperties)66216:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66249:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66250:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66251:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66252:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66253:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66254:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65961:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65962:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65963:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65964:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65965:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65966:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65967:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65968:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65969:
                    result = UInt32.MaxValue;
                    break;
                // 66290 is listed among the 6596x cases, away from 66289 and 66291, which also
                // return the sentinel.
                case (EOverriddenProperties)66290:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65970:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65972:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65973:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65974:
                    result = UInt32.MaxValue;
                    break;
                // 65976, 65977 and 65979 to 65988 return the sentinel. 65975, 65978 and 65989 are
                // not listed.
                case (EOverriddenProperties)65976:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65977:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65979:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65980:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65981:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65982:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65983:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65984:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65985:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65986:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65987:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65988:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65995:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66107:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66108:
                    result = UInt32.MaxValue;
                    break;
                // 66119 to 66122 return the sentinel. 66117, 66118 and 66123 are not listed.
                case (EOverriddenProperties)66119:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66120:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66121:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66122:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66140:
                    result = UInt32.MaxValue;
                    break;
                // 66291 returns the sentinel, just before 66292 gives 349.
                case (EOverriddenProperties)66291:
                    result = UInt32.MaxValue;
                    break;
                // 66348 to 66357 are ten consecutive sentinel cases. 66358, the next number, gives
                // 333 instead.
                case (EOverriddenProperties)66348:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66349:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66350:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66351:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66352:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66353:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66354:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66355:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66356:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66357:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65990:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65991:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65992:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65993:
                    result = UInt32.MaxValue;
                    break;
                // 66008 to 66012 return the sentinel. 66013 to 66015 and 66017 are not listed, and
                // 66016, 66018 and 66019 return the sentinel.
                case (EOverriddenProperties)66008:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66009:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66010:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66011:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66012:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66016:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66124:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66217:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66018:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66019:
                    result = UInt32.MaxValue;
                    break;
                // 66114 and 66116 return the sentinel. 66113 and 66115 are not listed.
                case (EOverriddenProperties)66114:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66116:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66048:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66049:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66050:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66051:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66052:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66054:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66058:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66059:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66060:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66061:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66062:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66063:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66064:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66065:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66066:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66106:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66067:
                    result = UInt32.MaxValue;
                    break;
                // 66068 ends the long not-convertible stretch. 66069 returns the sentinel as well,
                // but its case is listed much earlier.
                case (EOverriddenProperties)66068:
                    result = UInt32.MaxValue;
                    break;
                // 66070, 66073 and 66074 give 344, 332 and 333. These are the same targets as
                // 65545, 65940 and 65944, so those old IDs share their new ones.
                case (EOverriddenProperties)66070:
                    result = 344;
                    break;
                case (EOverriddenProperties)66073:
                    result = 332;
                    break;
                case (EOverriddenProperties)66074:
                    result = 333;
                    break;
                // The not-convertible run continues through 66112.
                case (EOverriddenProperties)66080:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66092:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66086:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66087:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66089:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66090:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66091:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66093:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66098:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66099:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66102:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66103:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66104:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66105:
                    result = UInt32.MaxValue;
                    break;
                // 66112 returns the sentinel. 66109 to 66111 are not listed.
                case (EOverriddenProperties)66112:
                    result = UInt32.MaxValue;
                    break;
                // 66256 gives 178, the same new ID as PROP_VAL_TXT_FONT_COLOR.
                case (EOverriddenProperties)66256:
                    result = 178;
                    break;
                // This starts another run of not-convertible IDs, broken only by 66192.
                case (EOverriddenProperties)66133:
                    // 66133 returns the sentinel and 66134 and 66135 are not listed. 66136 returns
                    // the sentinel near the top of the switch.
                    result = UInt32.MaxValue;
                    break;
                // 66142 to 66146 and 66148 to 66157 all return the sentinel. 66147 is the only
                // unlisted number in that span.
                case (EOverriddenProperties)66142:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66143:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66144:
                    result = UInt32.MaxValue;
                    break;
                // 66187 to 66198 return the sentinel except 66192. 66201 to 66212 all return it
                // too, with 66209 listed apart. 66199 and 66200 are not listed.
                case (EOverriddenProperties)66187:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66188:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66189:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66190:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66191:
                    result = UInt32.MaxValue;
                    break;
                // 66192 gives 197, the new ID of PROP_VAL_TXT_RED, even though it sits inside a
                // run of not-convertible IDs.
                case (EOverriddenProperties)66192:
                    result = 197;
                    break;
                case (EOverriddenProperties)66193:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66194:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66195:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66196:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66197:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66198:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66201:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66202:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66203:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66204:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66205:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66206:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66207:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66208:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66210:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66211:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66212:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66145:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66146:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66151:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66148:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66149:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66150:
                    result = UInt32.MaxValue;
                    break;
                // 66159 keeps its own number.
                case (EOverriddenProperties)66159:
                    result = 66159;
                    break;
                // 66264 and 66265 return the sentinel. 66266 is not listed, and 66267 starts the
                // third copy of the six-target set.
                case (EOverriddenProperties)66264:
                    result = UInt32.MaxValue;
                    break;
                // 66164 to 66175 form twelve consecutive sentinel cases. 66162 and 66163 are not
                // listed, and 66161 returns the sentinel.
                case (EOverriddenProperties)66164:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66165:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66166:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66167:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66168:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66169:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66170:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66171:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66172:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66173:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66174:
                    result = UInt32.MaxValue;
                    break;
                // 66177, 66178, 66181 and 66182 return the sentinel. 66179 and 66180 are not
                // listed.
                case (EOverriddenProperties)66177:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66178:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66181:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66182:
                    result = UInt32.MaxValue;
                    break;
                // 66209 completes 66201 to 66212. 66213 is not listed and 66214 returns the
                // sentinel.
                case (EOverriddenProperties)66209:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66214:
                    result = UInt32.MaxValue;
                    break;
                // 66257 to 66260 return the sentinel, right after 66256 gives 178.
                case (EOverriddenProperties)66257:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66258:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66259:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66260:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66265:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66221:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66222:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66223:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66224:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66225:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66226:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66227:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66228:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66229:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66230:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66231:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66232:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66233:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66234:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66235:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66236:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66237:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66238:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66239:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66240:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66243:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66244:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66245:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66246:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66343:
                    result = UInt32.MaxValue;
                    break;
                // 66344 keeps its own number. Its neighbour 66343 has no equivalent.
                case (EOverriddenProperties)66344:
                    result = 66344;
                    break;
                // This is the third copy of the six-target set, 66267 to 66272 giving 308, 344,
                // 330, 331, 332 and 333. It matches 65544 to 65547 with 65940 and 65944.
                case (EOverriddenProperties)66267:
                    result = 308;
                    break;
                case (EOverriddenProperties)66268:
                    result = 344;
                    break;
                case (EOverriddenProperties)66269:
                    result = 330;
                    break;
                case (EOverriddenProperties)66270:
                    result = 331;
                    break;
                case (EOverriddenProperties)66271:
                    result = 332;
                    break;
                case (EOverriddenProperties)66272:
                    result = 333;
                    break;
                // 66274 has no equivalent, and 66273 is not listed at all.
                case (EOverriddenProperties)66274:
                    result = UInt32.MaxValue;
                    break;
                // These are the third and fourth five-case groups: 66275 to 66279 and 66280 to
                // 66284. Each gives 0, 197, 2, 199, 198, like the groups at 65564 and 65582.
                case (EOverriddenProperties)66275:
                    result = 0;
                    break;
                case (EOverriddenProperties)66276:
                    result = 197;
                    break;
                case (EOverriddenProperties)66277:
                    result = 2;
                    break;
                case (EOverriddenProperties)66278:
                    result = 199;
                    break;
                case (EOverriddenProperties)66279:
                    result = 198;
                    break;
                case (EOverriddenProperties)66280:
                    result = 0;
                    break;
                case (EOverriddenProperties)66281:
                    result = 197;
                    break;
                case (EOverriddenProperties)66282:
                    result = 2;
                    break;
                case (EOverriddenProperties)66283:
                    result = 199;
                    break;
                case (EOverriddenProperties)66284:
                    result = 198;
                    break;
                // 66285 to 66288 keep their own number.
                case (EOverriddenProperties)66285:
                    result = 66285;
                    break;
                case (EOverriddenProperties)66286:
                    result = 66286;
                    break;
                case (EOverriddenProperties)66287:
                    result = 66287;
                    break;
                case (EOverriddenProperties)66288:
                    result = 66288;
                    break;
                // 66292, 66293, 66294 and 66320 give 349, 308, none and 485. The same pattern
                // repeats at 66334 to 66337, so a change to one pattern usually belongs in the
                // other as well.
                case (EOverriddenProperties)66292:
                    result = 349;
                    break;
                case (EOverriddenProperties)66293:
                    result = 308;
                    break;
                case (EOverriddenProperties)66294:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66320:
                    // 485 comes from 66320 here and from 66327 and 66337. Nothing in the inner
                    // table gives it.
                    result = 485;
                    break;
                case (EOverriddenProperties)66298:
                    // 66298, 66299 and 66301 return the sentinel. 66300 is not listed, and 66302
                    // keeps its own number.
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66299:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66301:
                    result = UInt32.MaxValue;
                    break;
                // 66302 keeps its own number.
                case (EOverriddenProperties)66302:
                    result = 66302;
                    break;
                // 66309, 66310 and 66312 belong to the 66307 to 66319 span of sentinel cases.
                case (EOverriddenProperties)66309:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66310:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66312:
                    result = UInt32.MaxValue;
                    break;
                // 66322 and 66323 return the sentinel. 66321 and 66324 are not listed.
                case (EOverriddenProperties)66322:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66323:
                    result = UInt32.MaxValue;
                    break;
                // 66316 to 66319 close the 66307 to 66319 span. 66320 right after them gives 485.
                case (EOverriddenProperties)66316:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66317:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66318:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66319:
                    result = UInt32.MaxValue;
                    break;
                // 66326 and 66329 return the sentinel, as do 66328, 66330, 66331 and 66332 nearby.
                // 66325 and 66327 are the only mapped IDs from 66325 to 66333.
                case (EOverriddenProperties)66326:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66329:
                    result = UInt32.MaxValue;
                    break;
                // 66325 gives 308 and 66327 gives 485, matching the second and fourth targets of
                // the 66292 pattern.
                case (EOverriddenProperties)66325:
                    result = 308;
                    break;
                case (EOverriddenProperties)66331:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66327:
                    result = 485;
                    break;
                // 66358 gives 333. 66358 is also what 66372 becomes, so re-converting that result
                // gives 333.
                case (EOverriddenProperties)66358:
                    result = 333;
                    break;
                // 66360 gives 11, the new ID of PROP_VAL_SEL_RES_MODE_X.
                case (EOverriddenProperties)66360:
                    result = 11;
                    break;
                case (EOverriddenProperties)66328:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66332:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66330:
                    result = UInt32.MaxValue;
                    break;
                // 66334 to 66337 repeat the targets of 66292, 66293, 66294 and 66320.
                case (EOverriddenProperties)66334:
                    result = 349;
                    break;
                case (EOverriddenProperties)66335:
                    result = 308;
                    break;
                case (EOverriddenProperties)66336:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66337:
                    result = 485;
                    break;
                // 66338 to 66340 return the sentinel, right after 66337, which gives 485. 66341
                // returns it as well.
                case (EOverriddenProperties)66338:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66339:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66340:
                    result = UInt32.MaxValue;
                    break;
                // 66346 and 66347 return the sentinel, right before the ten-case run from 66348 to
                // 66357.
                case (EOverriddenProperties)66346:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66347:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)65843:
                    result = UInt32.MaxValue;
                    break;
                // 66392 returns the sentinel. 66391, 66393 and 66394 are not listed, and 66395 and
                // 66396 are remapped further down.
                case (EOverriddenProperties)66392:
                    result = UInt32.MaxValue;
                    break;
                // 66364 and 66363 return the sentinel, and 66365 later does too. Just below them,
                // 66360 to 66362 are mapped or kept.
                case (EOverriddenProperties)66364:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66363:
                    result = UInt32.MaxValue;
                    break;
                // 66361 gives 197. 66361 is also the result for 66382, so a second pass over that
                // result gives 197.
                case (EOverriddenProperties)66361:
                    result = 197;
                    break;
                // 66387 and 66388 give 550 and 551, and the labels are listed with the higher ID
                // first.
                case (EOverriddenProperties)66388:
                    result = 551;
                    break;
                case (EOverriddenProperties)66387:
                    result = 550;
                    break;
                // 66389 gives 66374 and 66390 gives 66375, remapping within the high range. 66374
                // is itself an input to this switch and maps to 66357, which shows why results
                // must not be fed back in.
                case (EOverriddenProperties)66389:
                    result = 66374;
                    break;
                case (EOverriddenProperties)66390:
                    result = 66375;
                    break;
                // 66345 and 66365 return the sentinel. 66366 is not listed.
                case (EOverriddenProperties)66345:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66365:
                    result = UInt32.MaxValue;
                    break;
                // 66359, 66362 and 66370 keep their own number.
                case (EOverriddenProperties)66359:
                    result = 66359;
                    break;
                case (EOverriddenProperties)66362:
                    result = 66362;
                    break;
                // 66369 gives 302 and 66368 gives 353, the same as 65725 and 65724.
                case (EOverriddenProperties)66369:
                    result = 302;
                    break;
                case (EOverriddenProperties)66368:
                    result = 353;
                    break;
                // 66370 keeps its own number. 66371 is not listed, and 66372 is remapped to 66358.
                case (EOverriddenProperties)66370:
                    result = 66370;
                    break;
                // 66372 gives 66358, 66374 gives 66357 and 66376 gives 66363. All three results
                // are also inputs here: 66358 gives 333, 66357 gives none and 66363 gives none.
                case (EOverriddenProperties)66372:
                    result = 66358;
                    break;
                case (EOverriddenProperties)66374:
                    result = 66357;
                    break;
                case (EOverriddenProperties)66376:
                    result = 66363;
                    break;
                // 66378 returns the sentinel. 66377 is not listed even though 66396 returns it.
                // 66379 to 66381 and 66383 to 66386 are not listed either.
                case (EOverriddenProperties)66378:
                    result = UInt32.MaxValue;
                    break;
                // 66396 gives 66377, which is not an input to this switch. 66395 gives 184, the
                // new ID of PROP_VAL_TXT_SCROLLSTATE.
                case (EOverriddenProperties)66396:
                    result = 66377;
                    break;
                case (EOverriddenProperties)66395:
                    result = 184;
                    break;
                // 66399 gives 66382, and 66382 gives 66361. A switch matches once, so 66399 ends
                // at 66382 and is not chained on to 66361 or 197.
                case (EOverriddenProperties)66399:
                    result = 66382;
                    break;
                case (EOverriddenProperties)66382:
                    result = 66361;
                    break;
                // 66304, 66305, 66311 and 66313 to 66315 have no equivalent. They are listed last,
                // away from the rest of the 663xx numbers.
                case (EOverriddenProperties)66304:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66305:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66311:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66313:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66314:
                    result = UInt32.MaxValue;
                    break;
                case (EOverriddenProperties)66315:
                    result = UInt32.MaxValue;
                    break;
                // This is reached only when the number matched no overridden case. It also covers
                // overridden IDs that are not listed, which are then read as base properties.
                default:
                    // This cast checks nothing either. A number that EProperties does not declare
                    // matches no member and ends at the inner default.
                    switch ((EProperties)propertyID)
                    {
                        // Each base property gets its own written-out number, not one derived from
                        // its position. Moving a case changes nothing, but changing a number moves
                        // that one property.
                        case EProperties.PROP_VAL_X:
                            // The inner labels are enum members, so which input reaches a case
                            // depends on that member's declared value, which is not set in this
                            // method. C# rejects two labels with the same constant, so all members
                            // listed here carry distinct values.
                            result = 0;
                            break;
                        case EProperties.PROP_VAL_Y:
                            // PROP_VAL_X to PROP_VAL_SEL_AUTO_Y give 0 to 21, one step per case in
                            // the order written.
                            result = 1;
                            break;
                        case EProperties.PROP_VAL_XSIZE:
                            result = 2;
                            break;
                        case EProperties.PROP_VAL_YSIZE:
                            result = 3;
                            break;
                        case EProperties.PROP_VAL_RESIZE_R_X:
                            result = 4;
                            break;
                        case EProperties.PROP_VAL_RESIZE_R_Y:
                            result = 5;
                            break;
                        case EProperties.PROP_VAL_RESIZE_R_P:
                            result = 6;
                            break;
                        case EProperties.PROP_VAL_CAN_DRAG:
                            result = 7;
                            break;
                        case EProperties.PROP_VAL_CAN_DROP:
                            result = 8;
                            break;
                        case EProperties.PROP_VAL_DRAG_MODE:
                            result = 9;
                            break;
                        case EProperties.PROP_VAL_SHOW_FEEDBACK:
                            result = 10;
                            break;
                        case EProperties.PROP_VAL_SEL_RES_MODE_X:
                            result = 11;
                            break;
                        case EProperties.PROP_VAL_SEL_RES_MODE_Y:
                            result = 12;
                            break;
                        case EProperties.PROP_VAL_SEL_WIDTH:
                            result = 13;
                            break;
                        case EProperties.PROP_VAL_SEL_HEIGHT:
                            result = 14;
                            break;
                        case EProperties.PROP_VAL_SEL_X:
                            result = 15;
                            break;
                        case EProperties.PROP_VAL_SEL_Y:
                            result = 16;
                            break;
                        case EProperties.PROP_VAL_SEL_SCAN_FLAG:
                            result = 17;
                            break;
                        case EProperties.PROP_VAL_SEL_DISP_HEADER:
                            result = 18;
                            break;
                        case EProperties.PROP_VAL_SEL_DISP_FOCUS:
                            result = 19;
                            break;
                        case EProperties.PROP_VAL_SEL_AUTO_X:
                            result = 20;
                            break;
                        case EProperties.PROP_VAL_SEL_AUTO_Y:
                            result = 21;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_BITMAP:
                            // The DSK back, front and mask blocks each hold eleven cases, starting
                            // at 22, 33 and 44. The same member in consecutive blocks therefore
                            // differs by 11: BACK_HUE is 31, FRONT_HUE 42 and MASK_HUE 53.
                            result = 22;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_TRANSPARENT:
                            result = 23;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_MODE:
                            result = 24;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_FILLBOX:
                            result = 25;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_ALIGN:
                            result = 26;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_SCREENPOS:
                            result = 27;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_PYSICAL:
                            result = 28;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_BRGHTNESS:
                            result = 29;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_CONTRAST:
                            result = 30;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_HUE:
                            result = 31;
                            break;
                        case EProperties.PROP_VAL_DSK_BACK_SATURATION:
                            result = 32;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_BITMAP:
                            result = 33;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_TRANSPARENT:
                            result = 34;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_MODE:
                            result = 35;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_FILLBOX:
                            result = 36;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_ALIGN:
                            result = 37;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_SCREENPOS:
                            result = 38;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_PYSICAL:
                            result = 39;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_BRGHTNESS:
                            result = 40;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_CONTRAST:
                            result = 41;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_HUE:
                            result = 42;
                            break;
                        case EProperties.PROP_VAL_DSK_FRONT_SATURATION:
                            result = 43;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_BITMAP:
                            result = 44;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_TRANSPARENT:
                            result = 45;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_MODE:
                            result = 46;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_FILLBOX:
                            result = 47;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_ALIGN:
                            result = 48;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_SCREENPOS:
                            result = 49;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_PYSICAL:
                            result = 50;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_BRGHTNESS:
                            result = 51;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_CONTRAST:
                            result = 52;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_HUE:
                            result = 53;
                            break;
                        case EProperties.PROP_VAL_DSK_MASK_SATURATION:
                            result = 54;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_BORDER_BW:
                            // The DSK frame block runs from 55 to 79 without a gap, twenty-five
                            // cases, ending with PROP_VAL_DSK_FRAME_SCREENPOS at 79. HYP_CHTBL
                            // then continues at 80.
                            result = 55;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_OUTER_BITMAP:
                            result = 56;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_LEFT_BITMAP:
                            result = 57;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_RIGHT_BITMAP:
                            result = 58;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_TOP_BITMAP:
                            result = 59;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_BOTTOM_BITMAP:
                            result = 60;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_INNER_BITMAP:
                            result = 61;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_OUTER_MARGIN_LEFT:
                            result = 62;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_OUTER_MARGIN_RIGHT:
                            result = 63;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_OUTER_MARGIN_TOP:
                            result = 64;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_OUTER_MARGIN_BOTTOM:
                            result = 65;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_INNER_MARGIN_LEFT:
                            result = 66;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_INNER_MARGIN_RIGHT:
                            result = 67;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_INNER_MARGIN_TOP:
                            result = 68;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_INNER_MARGIN_BOTTOM:
                            result = 69;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_TEXT:
                            result = 70;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_PYSICAL:
                            result = 71;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_BRGHTNESS:
                            result = 72;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_CONTRAST:
                            result = 73;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_HUE:
                            result = 74;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_SATURATION:
                            result = 75;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_MODE:
                            result = 76;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_FILLBOX:
                            result = 77;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_ALIGN:
                            result = 78;
                            break;
                        case EProperties.PROP_VAL_DSK_FRAME_SCREENPOS:
                            result = 79;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_BITMAP:
                            // The HYP_CHTBL block has ten cases, 80 to 89. Unlike the DSK and GMK
                            // image blocks, it lists no TRANSPARENT member.
                            result = 80;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_MODE:
                            result = 81;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_FILLBOX:
                            result = 82;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_ALIGN:
                            result = 83;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_SCREENPOS:
                            result = 84;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_PYSICAL:
                            result = 85;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_BRGHTNESS:
                            result = 86;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_CONTRAST:
                            result = 87;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_HUE:
                            result = 88;
                            break;
                        case EProperties.PROP_VAL_HYP_CHTBL_SATURATION:
                            result = 89;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_BITMAP:
                            // The GMK back and front blocks repeat the DSK pattern with eleven
                            // cases each, 90 to 100 and 101 to 111. For example, GMK_BACK_HUE is
                            // 99 against DSK_BACK_HUE's 31, an offset of 68.
                            result = 90;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_TRANSPARENT:
                            result = 91;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_MODE:
                            result = 92;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_FILLBOX:
                            result = 93;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_ALIGN:
                            result = 94;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_SCREENPOS:
                            result = 95;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_PYSICAL:
                            result = 96;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_BRGHTNESS:
                            result = 97;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_CONTRAST:
                            result = 98;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_HUE:
                            result = 99;
                            break;
                        case EProperties.PROP_VAL_GMK_BACK_SATURATION:
                            result = 100;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_BITMAP:
                            result = 101;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_TRANSPARENT:
                            result = 102;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_MODE:
                            result = 103;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_FILLBOX:
                            result = 104;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_ALIGN:
                            result = 105;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_SCREENPOS:
                            result = 106;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_PYSICAL:
                            result = 107;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_BRGHTNESS:
                            result = 108;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_CONTRAST:
                            result = 109;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_HUE:
                            result = 110;
                            break;
                        case EProperties.PROP_VAL_GMK_FRONT_SATURATION:
                            result = 111;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_BITMAP:
                            result = 112;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_TRANSPARENT:
                            // PROP_VAL_GMK_MASK_TRANSPARENT gives 114 while
                            // PROP_VAL_GMK_MASK_BITMAP gives 112, so no base property in this
                            // table maps to 113.
                            result = 114;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_MODE:
                            // From MASK_MODE onward the GMK mask block sits one above that
                            // pattern. GMK_MASK_HUE gives 122, which is 69 above DSK_MASK_HUE at
                            // 53, where the back and front blocks differ by 68.
                            result = 115;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_FILLBOX:
                            result = 116;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_ALIGN:
                            result = 117;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_SCREENPOS:
                            result = 118;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_PYSICAL:
                            result = 119;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_BRGHTNESS:
                            result = 120;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_CONTRAST:
                            result = 121;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_HUE:
                            result = 122;
                            break;
                        case EProperties.PROP_VAL_GMK_MASK_SATURATION:
                            result = 123;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_BORDER_BW:
                            // The GMK frame block runs from 124 to 158, thirty-five cases. That is
                            // ten more than the DSK frame block, because it adds the POS, WIDTH,
                            // HEIGHT, TEXT_SIZE, TEXT_POS, OUTER_MODE and INNER_MODE members.
                            result = 124;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_OUTER_BITMAP:
                            result = 125;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_LEFT_BITMAP:
                            result = 126;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_RIGHT_BITMAP:
                            result = 127;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_TOP_BITMAP:
                            result = 128;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_BOTTOM_BITMAP:
                            result = 129;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_INNER_BITMAP:
                            result = 130;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_OUTER_MARGIN_LEFT:
                            result = 131;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_OUTER_MARGIN_RIGHT:
                            result = 132;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_OUTER_MARGIN_TOP:
                            result = 133;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_OUTER_MARGIN_BOTTOM:
                            result = 134;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_INNER_MARGIN_LEFT:
                            result = 135;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_INNER_MARGIN_RIGHT:
                            result = 136;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_INNER_MARGIN_TOP:
                            result = 137;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_INNER_MARGIN_BOTTOM:
                            result = 138;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_TEXT:
                            result = 139;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_POS_X:
                            result = 140;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_POS_Y:
                            result = 141;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_WIDTH:
                            result = 142;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_HEIGHT:
                            result = 143;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_TEXT_SIZE_X:
                            result = 144;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_TEXT_SIZE_Y:
                            result = 145;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_TEXT_POS_X:
                            result = 146;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_TEXT_POS_Y:
                            result = 147;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_PYSICAL:
                            result = 148;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_BRGHTNESS:
                            result = 149;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_CONTRAST:
                            result = 150;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_HUE:
                            result = 151;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_SATURATION:
                            result = 152;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_MODE:
                            result = 153;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_FILLBOX:
                            result = 154;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_ALIGN:
                            result = 155;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_SCREENPOS:
                            result = 156;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_OUTER_MODE:
                            result = 157;
                            break;
                        case EProperties.PROP_VAL_GMK_FRAME_INNER_MODE:
                            result = 158;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_PHYSICAL:
                            result = 159;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_BRGHTNESS:
                            result = 160;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_CONTRAST:
                            result = 161;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_HUE:
                            result = 162;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_SATURATION:
                            result = 163;
                            break;
                        // This is the only GMK_INTERACT member with no equivalent. Its neighbours
                        // map to 159 to 163 and 165 to 170, so 164 is not produced here.
                        case EProperties.PROP_VAL_GMK_INTERACT_SHOW_TRANSPARENT:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_MODE:
                            result = 165;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_FILLBOX:
                            result = 166;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_ALIGN:
                            result = 167;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_SCREENPOS:
                            result = 168;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_BACKCOL:
                            result = 169;
                            break;
                        case EProperties.PROP_VAL_GMK_INTERACT_MASKCOL:
                            result = 170;
                            break;
                        case EProperties.PROP_VAL_TXT_FONTFACE:
                            // The TXT block runs from 171 to 200 without a gap, thirty cases, with
                            // FONTFACE first and ALPHA last.
                            result = 171;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_PRELOAD:
                            result = 172;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_MINSIZE:
                            result = 173;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_MAXSIZE:
                            result = 174;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_BOLD:
                            result = 175;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_ITALIC:
                            result = 176;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_ANTIALIAS:
                            result = 177;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_COLOR:
                            result = 178;
                            break;
                        case EProperties.PROP_VAL_TXT_FONT_BACKCOLOR:
                            result = 179;
                            break;
                        case EProperties.PROP_VAL_TXT_SIZE_X:
                            result = 180;
                            break;
                        case EProperties.PROP_VAL_TXT_SIZE_Y:
                            result = 181;
                            break;
                        case EProperties.PROP_VAL_TXT_HSCROLL:
                            result = 182;
                            break;
                        case EProperties.PROP_VAL_TXT_VSCROLL:
                            result = 183;
                            break;
                        case EProperties.PROP_VAL_TXT_SCROLLSTATE:
                            result = 184;
                            break;
                        case EProperties.PROP_VAL_TXT_VOICE:
                            result = 185;
                            break;
                        case EProperties.PROP_VAL_TXT_VOLUME:
                            result = 186;
                            break;
                        case EProperties.PROP_VAL_TXT_WORDWRAP:
                            result = 187;
                            break;
                        case EProperties.PROP_VAL_TXT_NOWORDWRAP:
                            result = 188;
                            break;
                        case EProperties.PROP_VAL_TXT_LINE_COUNT:
                            result = 189;
                            break;
                        case EProperties.PROP_VAL_TXT_LINE_0:
                            result = 190;
                            break;
                        case EProperties.PROP_VAL_TXT_LINE_1:
                            result = 191;
                            break;
                        case EProperties.PROP_VAL_TXT_LINE_2:
                            result = 192;
                            break;
                        case EProperties.PROP_VAL_TXT_LINE_3:
                            result = 193;
                            break;
                        case EProperties.PROP_VAL_TXT_MODE:
                            result = 194;
                            break;
                        case EProperties.PROP_VAL_TXT_FILLBOX:
                            result = 195;
                            break;
                        case EProperties.PROP_VAL_TXT_ALIGN:
                            result = 196;
                            break;
                        case EProperties.PROP_VAL_TXT_RED:
                            // PROP_VAL_TXT_RED, GREEN and BLUE at 197, 198 and 199 are, with 0 and
                            // 2, the targets that the four five-case overridden groups reuse.
                            result = 197;
                            break;
                        case EProperties.PROP_VAL_TXT_GREEN:
                            result = 198;
                            break;
                        case EProperties.PROP_VAL_TXT_BLUE:
                            result = 199;
                            break;
                        case EProperties.PROP_VAL_TXT_ALPHA:
                            // No overridden ID returns 200. Among the TXT colour members, only
                            // PROP_VAL_TXT_ALPHA has a single source.
                            result = 200;
                            break;
                        case EProperties.PROP_VAL_IMG_SHADOW:
                            // IMG_SHADOW and IMG_SCALED give 201 and 202, and IMG_START then jumps
                            // to 205.
                            result = 201;
                            break;
                        case EProperties.PROP_VAL_IMG_SCALED:
                            result = 202;
                            break;
                        case EProperties.PROP_VAL_IMG_START:
                            // 203 and 204 are produced by no case in either switch.
                            result = 205;
                            break;
                        case EProperties.PROP_VAL_IMG_END:
                            result = 206;
                            break;
                        case EProperties.PROP_VAL_IMG_TRANSPARENCY:
                            result = 207;
                            break;
                        case EProperties.PROP_VAL_IMG_KEYCOLOR:
                            result = 208;
                            break;
                        case EProperties.PROP_VAL_IMG_PLAYSTATE:
                            result = 209;
                            break;
                        case EProperties.PROP_VAL_IMG_ERROR:
                            result = 210;
                            break;
                        case EProperties.PROP_VAL_IMG_IMAGEID:
                            result = 211;
                            break;
                        case EProperties.PROP_VAL_IMG_PLAYRATE:
                            result = 212;
                            break;
                        case EProperties.PROP_VAL_IMG_PAUSE:
                            result = 213;
                            break;
                        case EProperties.PROP_VAL_VID_WIDTH:
                            // The VID block runs from 214 to 232 without a gap, nineteen cases.
                            result = 214;
                            break;
                        case EProperties.PROP_VAL_VID_HEIGHT:
                            result = 215;
                            break;
                        case EProperties.PROP_VAL_VID_SHADOW:
                            result = 216;
                            break;
                        case EProperties.PROP_VAL_VID_ELAPSEDTIME:
                            result = 217;
                            break;
                        case EProperties.PROP_VAL_VID_DURATION:
                            result = 218;
                            break;
                        case EProperties.PROP_VAL_VID_LOOPS:
                            result = 219;
                            break;
                        case EProperties.PROP_VAL_VID_START:
                            result = 220;
                            break;
                        case EProperties.PROP_VAL_VID_END:
                            result = 221;
                            break;
                        case EProperties.PROP_VAL_VID_TRANSPARENCY:
                            result = 222;
                            break;
                        case EProperties.PROP_VAL_VID_KEYCOLOR:
                            result = 223;
                            break;
                        case EProperties.PROP_VAL_VID_PLAYSTATE:
                            result = 224;
                            break;
                        case EProperties.PROP_VAL_VID_ERROR:
                            result = 225;
                            break;
                        case EProperties.PROP_VAL_VID_VIDEOID:
                            result = 226;
                            break;
                        case EProperties.PROP_VAL_VID_PLAYRATE:
                            result = 227;
                            break;
                        case EProperties.PROP_VAL_VID_PAUSE:
                            result = 228;
                            break;
                        case EProperties.PROP_VAL_VID_VOLUME:
                            result = 229;
                            break;
                        case EProperties.PROP_VAL_VID_MUTE:
                            result = 230;
                            break;
                        case EProperties.PROP_VAL_VID_AUDIOLANGUAGE:
                            result = 231;
                            break;
                        case EProperties.PROP_VAL_VID_SUOBTITLESLANGUAGE:
                            result = 232;
                            break;
                        case EProperties.PROP_VAL_3D_WIDTH:
                            // The 3D block gives 233 to 240, SMT gives 241 and 242, and SPL
                            // continues at 243.
                            result = 233;
                            break;
                        case EProperties.PROP_VAL_3D_HEIGHT:
                            result = 234;
                            break;
                        case EProperties.PROP_VAL_3D_TRANSPARENCY:
                            result = 235;
                            break;
                        case EProperties.PROP_VAL_3D_KEYCOLOR:
                            result = 236;
                            break;
                        case EProperties.PROP_VAL_3D_STEXTURE:
                            result = 237;
                            break;
                        case EProperties.PROP_VAL_3D_STEXTURE_MAPPING:
                            result = 238;
                            break;
                        case EProperties.PROP_VAL_3D_DTEXTURE:
                            result = 239;
                            break;
                        case EProperties.PROP_VAL_3D_DTEXTURE_MAPPING:
                            result = 240;
                            break;
                        case EProperties.PROP_VAL_SMT_NETWORKBUTTON:
                            result = 241;
                            break;
                        case EProperties.PROP_VAL_SMT_NETWORKBUS:
                            result = 242;
                            break;
                        case EProperties.PROP_VAL_SPL_ALIGN:
                            // The SPL block covers 243 to 260, eighteen cases.
                            result = 243;
                            break;
                        case EProperties.PROP_VAL_SPL_MODE:
                            result = 244;
                            break;
                        case EProperties.PROP_VAL_SPL_FILL_DEVICE:
                            result = 245;
                            break;
                        case EProperties.PROP_VAL_SPL_TEXTSPEED:
                            result = 246;
                            break;
                        case EProperties.PROP_VAL_SPL_INTERLACE_SCAN:
                            result = 247;
                            break;
                        case EProperties.PROP_VAL_SPL_TEXT_HEIGHT:
                            result = 248;
                            break;
                        case EProperties.PROP_VAL_SPL_TEXTLEADING:
                            result = 249;
                            break;
                        case EProperties.PROP_VAL_SPL_FIRSTLINEY:
                            result = 250;
                            break;
                        case EProperties.PROP_VAL_SPL_COLORFROM:
                            result = 251;
                            break;
                        case EProperties.PROP_VAL_SPL_COLORTO:
                            result = 252;
                            break;
                        case EProperties.PROP_VAL_SPL_COLORMODE:
                            result = 253;
                            break;
                        case EProperties.PROP_VAL_SPL_COLORCYCLE:
                            result = 254;
                            break;
                        case EProperties.PROP_VAL_SPL_TEXTRAY:
                            result = 255;
                            break;
                        case EProperties.PROP_VAL_SPL_TXT_AMBIENT:
                            result = 256;
                            break;
                        case EProperties.PROP_VAL_SPL_TXT_DIFFUSE:
                            result = 257;
                            break;
                        case EProperties.PROP_VAL_SPL_TXT_SPECULAR:
                            result = 258;
                            break;
                        case EProperties.PROP_VAL_SPL_TXT_EMERISSIVE:
                            result = 259;
                            break;
                        case EProperties.PROP_VAL_SPL_TXT_SHININESS:
                            result = 260;
                            break;
                        case EProperties.PROP_VAL_LAN_SENDDATASIZE:
                            // The LAN block covers 261 to 298 without a gap, thirty-eight cases.
                            result = 261;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVEDATASIZE:
                            result = 262;
                            break;
                        case EProperties.PROP_VAL_LAN_CONNECTED:
                            result = 263;
                            break;
                        case EProperties.PROP_VAL_LAN_DIRECTION:
                            result = 264;
                            break;
                        case EProperties.PROP_VAL_LAN_RUNNING:
                            result = 265;
                            break;
                        case EProperties.PROP_VAL_LAN_DATASIZE:
                            result = 266;
                            break;
                        case EProperties.PROP_VAL_LAN_HOSTIP:
                            result = 267;
                            break;
                        case EProperties.PROP_VAL_LAN_PORT:
                            result = 268;
                            break;
                        case EProperties.PROP_VAL_LAN_BUFFERSIZE:
                            result = 269;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_SENDER:
                            result = 270;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_RECEIVER:
                            result = 271;
                            break;
                        case EProperties.PROP_VAL_LAN_USE_SPECIFIC_ADAPTERS:
                            result = 272;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_A:
                            // The adapter members come in blocks of four for A to D. Send is 273
                            // to 276 and receive 277 to 280, then come the two CHANGED flags at
                            // 281 and 282. Send-connected is 283 to 286, receive-connected 287 to
                            // 290, default send 291 to 294 and default receive 295 to 298.
                            result = 273;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_B:
                            result = 274;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_C:
                            result = 275;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_D:
                            result = 276;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_A:
                            result = 277;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_B:
                            result = 278;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_C:
                            result = 279;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_D:
                            result = 280;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTERS_CHANGED:
                            result = 281;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTERS_CHANGED:
                            result = 282;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_A_CONNECTED:
                            result = 283;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_B_CONNECTED:
                            result = 284;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_C_CONNECTED:
                            result = 285;
                            break;
                        case EProperties.PROP_VAL_LAN_SEND_ADAPTER_D_CONNECTED:
                            result = 286;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_A_CONNECTED:
                            result = 287;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_B_CONNECTED:
                            result = 288;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_C_CONNECTED:
                            result = 289;
                            break;
                        case EProperties.PROP_VAL_LAN_RECEIVE_ADAPTER_D_CONNECTED:
                            result = 290;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_SEND_ADAPTER_A:
                            result = 291;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_SEND_ADAPTER_B:
                            result = 292;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_SEND_ADAPTER_C:
                            result = 293;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_SEND_ADAPTER_D:
                            result = 294;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_RECEIVE_ADAPTER_A:
                            result = 295;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_RECEIVE_ADAPTER_B:
                            result = 296;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_RECEIVE_ADAPTER_C:
                            result = 297;
                            break;
                        case EProperties.PROP_VAL_LAN_DEFAULT_RECEIVE_ADAPTER_D:
                            result = 298;
                            break;
                        case EProperties.PROP_VAL_SPN_SPEED:
                            // PROP_VAL_SPN_SPEED and PROP_VAL_SPN_INITIALROT continue the count at
                            // 299 and 300. After them the SPN block no longer counts in step with
                            // the written order.
                            result = 299;
                            break;
                        case EProperties.PROP_VAL_SPN_INITIALROT:
                            result = 300;
                            break;
                        case EProperties.PROP_VAL_SPN_INITIALSPEED:
                            // These SPN members have no equivalent: INITIALSPEED, MINFORWARDS,
                            // MINBACKWARDS, SECTORSIZE_MAX, RESTING_MIN, RESTING_MAX, FADING_CO,
                            // STOPINGSPEED and STOPPERSIZE. They all return the sentinel.
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_MINFORWARDS:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_MINBACKWARDS:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_MAXSPEED:
                            // PROP_VAL_SPN_MAXSPEED gives 313, the same number
                            // PROP_VAL_SPN_EXC_SECTOR0POS gets a few cases down.
                            result = 313;
                            break;
                        case EProperties.PROP_VAL_SPN_SECTORSIZE_MAX:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_RESTING_MIN:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_RESTING_MAX:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_FADING_CO:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_STOPINGSPEED:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_STOPPERSIZE:
                            result = UInt32.MaxValue;
                            break;
                        case EProperties.PROP_VAL_SPN_CENTERTYPE:
                            // From CENTERTYPE at 311, each following case is one higher, up to
                            // PROP_VAL_SPN_DRAG_FRICTION at 327, seventeen cases in a row.
                            result = 311;
                            break;
                        case EProperties.PROP_VAL_SPN_EXC_SECTORCNT:
                            result = 312;
                            break;
                        case EProperties.PROP_VAL_SPN_EXC_SECTOR0POS:
                            result = 313;
                            break;
                        case EProperties.PROP_VAL_SPN_EXC_SECTORXPOS:
                            result = 314;
                            break;
                        case EProperties.PROP_VAL_SPN_EXC_DIRECTION:
                            result = 315;
                            break;
                        case EProperties.PROP_VAL_SPN_IMG_DIRECTION:
                            result = 316;
                            break;
                        case EProperties.PROP_VAL_SPN_INVALID_RADIUSMIN:
                            result = 317;
                            break;
                        case EProperties.PROP_VAL_SPN_INVALID_RADIUSMAX:
                            result = 318;
                            break;
                        case EProperties.PROP_VAL_SPN_MOV_AVERAGESIZE:
                            result = 319;
                            break;
                        case EProperties.PROP_VAL_SPN_MIN_ANGLE:
                            result = 320;
                            break;
                        case EProperties.PROP_VAL_SPN_RSTART_ANGLE:
                            result = 321;
                            break;
                        case EProperties.PROP_VAL_SPN_CSELECT_ANGLE:
                            result = 322;
                            break;
                        case EProperties.PROP_VAL_SPN_HIT_ANGLE:
                            result = 323;
                            break;
                        case EProperties.PROP_VAL_SPN_STOP_ANGLE:
                            result = 324;
                            break;
                        case EProperties.PROP_VAL_SPN_SCROLL_ANGLE:
                            result = 325;
                            break;
                        case EProperties.PROP_VAL_SPN_HIT_SPEED:
                            result = 326;
                            break;
                        case EProperties.PROP_VAL_SPN_DRAG_FRICTION:
                            result = 327;
                            break;
                        // These SPN members map into 491 to 495, away from the 299 to 327 range of
                        // the other SPN members. Their order is 494, 495, 491, 492, 493.
                        case EProperties.PROP_VAL_SPN_RAY_CSIZE:
                            result = 494;
                            break;
                        case EProperties.PROP_VAL_SPN_CIRCLE_STOPS:
                            result = 495;
                            break;
                        case EProperties.PROP_VAL_SPN_PHYSICS_DAMPING:
                            result = 491;
                            break;
                        case EProperties.PROP_VAL_SPN_PHYSICS_MASS:
                            result = 492;
                            break;
                        case EProperties.PROP_VAL_SPN_PHYSICS_ACCELERATION:
                            result = 493;
                            break;
                        // ADM members map into 514 to 554 and do not follow the order written
                        // here. For example, ADM_DATA gives 518, ADM_PATH gives 516 and ADM_LIST
                        // gives 514.
                        case EProperties.PROP_VAL_ADM_DATA:
                            // ADM_DATA to ADM_PROGRESS give 518 to 521 in a row. The members
                            // written after them drop back to 516, 517, 514 and 515.
                            result = 518;
                            break;
                        case EProperties.PROP_VAL_ADM_STOPOVER:
                            result = 519;
                            break;
                        case EProperties.PROP_VAL_ADM_FINISH:
                            result = 520;
                            break;
                        case EProperties.PROP_VAL_ADM_PROGRESS:
                            result = 521;
                            break;
                        case EProperties.PROP_VAL_ADM_PATH:
                            result = 516;
                            break;
                        case EProperties.PROP_VAL_ADM_FILE:
                            result = 517;
                            break;
                        case EProperties.PROP_VAL_ADM_LIST:
                            result = 514;
                            break;
                        case EProperties.PROP_VAL_ADM_LIST_INDEX:
                            result = 515;
                            break;
                        case EProperties.PROP_VAL_ADM_LIST_COUNT:
                            // PROP_VAL_ADM_LIST_COUNT gives 66355, a high-range ID. 66355 is also
                            // an overridden input above that returns the sentinel, so converting
                            // this result a second time reports "no equivalent".
                            result = 66355;
                            break;
                        case EProperties.PROP_VAL_ADM_EXTENSION:
                            // EXTENSION gives 538 and ERROR gives 526. No case in either switch
                            // produces 522 to 525, 527 to 530, 536, 537 or 539 to 549, so those
                            // values never appear in a result.
                            result = 538;
                            break;
                        case EProperties.PROP_VAL_ADM_ERROR:
                            result = 526;
                            break;
                        case EProperties.PROP_VAL_ADM_SIZE:
                            // SIZE, TOTALSIZE, INTERNETSTATE and LOADS give 532 to 535 in a row,
                            // and SPEED after them drops to 531.
                            result = 532;
                            break;
                        case EProperties.PROP_VAL_ADM_TOTALSIZE:
                            result = 533;
                            break;
                        case EProperties.PROP_VAL_ADM_INTERNETSTATE:
                            result = 534;
                            break;
                        case EProperties.PROP_VAL_ADM_LOADS:
                            result = 535;
                            break;
                        case EProperties.PROP_VAL_ADM_SPEED:
                            result = 531;
                            break;
                        case EProperties.PROP_VAL_ADM_DLL:
                            // DLL and FERROR give 553 and 554, and PROP_VAL_DIA_DOWNLOAD_BUTTON
                            // follows at 555. Around them, 550 and 551 come only from the
                            // overridden 66387 and 66388.
                            result = 553;
                            break;
                        case EProperties.PROP_VAL_ADM_FERROR:
                            result = 554;
                            break;
                        case EProperties.PROP_VAL_DIA_DOWNLOAD_BUTTON:
                            result = 555;
                            break;
                        case EProperties.PROP_VAL_DIA_CANCEL_BUTTON:
                            result = 552;
                            break;
                        case EProperties.PROP_VAL_DIA_BUTTON_TEXT_COLOR:
                            // PROP_VAL_DIA_BUTTON_TEXT_COLOR gives 66376. Passed back in, the
                            // overridden switch turns it into 66363.
                            result = 66376;
                            break;
                        case EProperties.PROP_VAL_DIA_BUTTON_FONT_SIZE:
                            // PROP_VAL_DIA_BUTTON_FONT_SIZE gives 552, the same number as
                            // PROP_VAL_DIA_CANCEL_BUTTON.
                            result = 552;
                            break;
                        case EProperties.PROP_VAL_DIA_BUTTON_FONT:
                            // 558 is the highest low-range value the method returns. 556 and 557
                            // are produced by no case.
                            result = 558;
                            break;
                        // This default catches every EProperties member not listed above and every
                        // number declared in neither enum. A member added to EProperties without a
                        // case here is therefore reported as not convertible, with no error.
                        default:
                            result = UInt32.MaxValue;
                            break;
                    }
                    // This ends the outer default section. C# does not let a switch section run
                    // off its end, so this break is needed after the inner switch.
                    break;
            }
            // This is the only exit. result has been set on every path, either to a mapped ID, to
            // an ID kept unchanged, or to UInt32.MaxValue.
            return result;
        }
    }
}
