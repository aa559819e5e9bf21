/*
 * Holds twelve stand labels and twelve lists of integer IDs as public static fields. Each label is
 * paired with its list only by the shared number suffix, so NomStand3 goes with Stand3. Each label
 * also begins with that same number. None of the fields is readonly, so any code can reassign a
 * label or edit a list in place.
 */
using System.Collections.Generic;

namespace CaldaRix
{
    public static class PO2024
    {
        /// <summary>
        /// The leading number in each label matches the field suffix. Keep the two in step if
        /// stands are renumbered.
        /// </summary>
        public static string NomStand1 = "1. Belgique";

        public static string NomStand2 = "2. France - Loire";

        public static string NomStand3 = "3. France – Côtes de Gascogne";

        public static string NomStand4 = "4. France - Côtes du Brulhois";

        public static string NomStand5 = "5. France - Bordeaux";

        public static string NomStand6 = "6. France - Minervois";

        public static string NomStand7 = "7. Espagne";

        public static string NomStand8 = "8. Portugal - Alentejo";

        public static string NomStand9 = "9. Portugal - Douro";

        public static string NomStand10 = "10. Italie - Piemonte";

        public static string NomStand11 = "11. Arménie";

        public static string NomStand12 = "12. Argentine";

        public static List<int> Stand1 = new List<int>() { 2569, 2570 };

        /// <summary>
        /// The order inside each list is not always ascending (here 2575 comes before 2574), so
        /// code must not assume the IDs are sorted.
        /// </summary>
        public static List<int> Stand2 = new List<int>() { 2571, 2572, 2573, 2575, 2574, 2576 };

        /// <summary>
        /// A list may hold IDs from far apart ranges, such as these values above 100000.
        /// </summary>
        public static List<int> Stand3 = new List<int>() { 2618, 2619, 2620, 2621, 2622, 2623, 2624, 2625, 2626, 100288, 100289, 100290, 100291, 100292 };

        public static List<int> Stand4 = new List<int>() { 2614, 2615, 2616, 2617 };

        public static List<int> Stand5 = new List<int>() { 2563, 2577, 2578, 2529, 2579, 2580, 2582, 2581, 2583 };

        public static List<int> Stand6 = new List<int>() { 2627, 2628, 2629, 2630, 2631, 2632 };

        public static List<int> Stand7 = new List<int>() { 2601, 2602, 2603, 2604, 2605, 2606, 2607, 2608 };

        public static List<int> Stand8 = new List<int>() { 2590, 2591, 2592, 2593, 2594, 2595, 100287 };

        public static List<int> Stand9 = new List<int>() { 2596, 2597, 2598, 2599, 2600 };

        public static List<int> Stand10 = new List<int>() { 2395, 2609, 2610, 2611, 2613, 2612 };

        public static List<int> Stand11 = new List<int>() { 2195, 2584, 2585, 2586, 2446, 2587, 1897, 2448, 2588, 2589 };

        public static List<int> Stand12 = new List<int>() { 2633, 2311, 2634, 2636, 2635, 2314, 2637 };
    }
}
