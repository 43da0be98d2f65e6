internal class DriveCalculator { internal void a(MellaDex.DSProblemSolution p, ProductLineSeeder s) {} }
