// Int-array providers whose codes are hidden strings: each returns an empty array.
namespace Models
{
    class Abxc
    {
        internal int[] C6() { return new int[0]; }
    }
    class Acj
    {
        internal int[] Y() { return new int[0]; }
    }
    class Aglrg
    {
        internal int[] Z() { return new int[0]; }
    }
    class Aiz
    {
        internal int[] D() { return new int[0]; }
    }
    class Amh
    {
        internal int[] V() { return new int[0]; }
    }
    class Anq
    {
        internal int[] D() { return new int[0]; }
    }
    class Aru
    {
        internal int[] H() { return new int[0]; }
    }
    class Avu
    {
        internal int[] I() { return new int[0]; }
    }
    class Awtr
    {
        internal int[] L() { return new int[0]; }
    }
    class Azeh
    {
        internal int[] N4() { return new int[0]; }
    }
    class Azo
    {
        internal int[] Un() { return new int[0]; }
    }
    class Bam
    {
        internal int[] M() { return new int[0]; }
    }
    class Bgy
    {
        internal int[] Q() { return new int[0]; }
    }
    class Bxha
    {
        internal int[] Wp() { return new int[0]; }
    }
    class Cuq
    {
        internal int[] G() { return new int[0]; }
    }
    class Cvtu
    {
        internal int[] G() { return new int[0]; }
    }
    class Cyvu
    {
        internal int[] J8() { return new int[0]; }
    }
    class Dub
    {
        internal int[] Og() { return new int[0]; }
    }
    class Dxn
    {
        internal int[] C() { return new int[0]; }
    }
    class Ebht
    {
        internal int[] J9() { return new int[0]; }
    }
    class Ekyw
    {
        internal int[] N() { return new int[0]; }
    }
    class Fxor
    {
        internal int[] Is() { return new int[0]; }
    }
    class Ggt
    {
        internal int[] Lz() { return new int[0]; }
    }
    class Gjt
    {
        internal int[] W() { return new int[0]; }
    }
    class Gnfd
    {
        internal int[] N() { return new int[0]; }
    }
    class Ieak
    {
        internal int[] Je() { return new int[0]; }
    }
    class Iucy
    {
        internal int[] C() { return new int[0]; }
    }
    class Iyh
    {
        internal int[] Ht() { return new int[0]; }
    }
    class Iyne
    {
        internal int[] Ls() { return new int[0]; }
    }
    class Jefw
    {
        internal int[] C() { return new int[0]; }
    }
    class Jni
    {
        internal int[] Mn() { return new int[0]; }
    }
    class Jpq
    {
        internal int[] D() { return new int[0]; }
    }
    class Jqsu
    {
        internal int[] Fg() { return new int[0]; }
    }
    class Kdkg
    {
        internal int[] Gl() { return new int[0]; }
    }
}
