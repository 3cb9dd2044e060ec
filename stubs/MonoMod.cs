// A small working replacement for MonoMod's ILHook: a Lib.Harmony transpiler runs the manipulators.
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;

namespace MonoMod.Cil
{
    public class ILContext
    {
        public delegate void Manipulator(ILContext il);

        internal List<CodeInstruction> Instrs;
    }

    public class ILCursor(ILContext context)
    {
        private int index;

        public void Emit(OpCode opcode) => context.Instrs.Insert(index++, new CodeInstruction(opcode));
    }
}

namespace MonoMod.RuntimeDetour
{
    using MonoMod.Cil;

    public class ILHook
    {
        private static readonly Harmony harmony = new(nameof(ILHook));
        private static readonly List<ILHook> applied = [];
        private readonly MethodBase from;
        private readonly ILContext.Manipulator manipulator;

        public ILHook(MethodBase from, ILContext.Manipulator manipulator)
        {
            this.from = from;
            this.manipulator = manipulator;
            Apply();
        }

        public void Apply()
        {
            if (!applied.Contains(this))
            {
                applied.Add(this);
                Repatch();
            }
        }

        public void Undo()
        {
            if (applied.Remove(this))
                Repatch();
        }

        private void Repatch()
        {
            harmony.Unpatch(from, HarmonyPatchType.Transpiler, harmony.Id);
            if (applied.Exists(hook => hook.from == from))
                harmony.Patch(from, transpiler: new HarmonyMethod(typeof(ILHook), nameof(Transpiler)));
        }

        private static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions, MethodBase original)
        {
            // Manipulators get only Harmony's instruction list here, unlike MonoMod, whose context
            // wraps the Cecil method body with its labels and locals.
            ILContext il = new() { Instrs = [.. instructions] };
            foreach (ILHook hook in applied.FindAll(hook => hook.from == original))
                hook.manipulator(il);
            return il.Instrs;
        }
    }
}
