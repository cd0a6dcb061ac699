/*
 * Supplies the runtime save/load layer with its table of type pairs. Each entry links a Unity
 * engine, UI, event or project type to a generic persistent counterpart and two fixed Guids. A
 * static hook runs during Unity's subsystem registration and installs a factory for this class as
 * the container's fallback for ITypeMapCreator. Whoever later resolves that interface passes an
 * ITypeMap to Create, which fills it in a single straight pass of Register calls. The class keeps
 * no state, so data flows only from these literals into the supplied map, and nothing here calls
 * Create itself.
 */
using Battlehub.Cubeman;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using Battlehub.RTTerrain;
using Battlehub.Spline3;
using Battlehub.MeshDeformer3;
using VALRARIX;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Battlehub.RTSL
{
    /// <summary>
    /// Public with an implicit parameterless constructor, so the fallback lambda can build it with
    /// no arguments. Implementing ITypeMapCreator is what lets the container hand it out for that
    /// interface. It has no fields, so any two instances behave the same and none needs to be kept
    /// or shared.
    /// </summary>
    public class TypeMapCreator : ITypeMapCreator
    {
        /// <summary>
        /// SubsystemRegistration makes Unity call this static method before the first scene loads,
        /// with no object in the scene needed. Being private does not stop Unity from finding and
        /// calling it through the attribute. The method only touches the container; it does not
        /// build a TypeMapCreator or fill any map.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
        private static void Register()
        {
            // Clearing first removes any fallback left in the container before the new one goes
            // in. Static state can outlive a play session when Unity's domain reload is turned
            // off, so without this line a stale registration could remain next to, or in place of,
            // the lambda below.
            IOC.UnregisterFallback<ITypeMapCreator>();
            // The lambda is stored, not run; a TypeMapCreator is built only when the container
            // falls back to this factory. Because the class is stateless, it makes no difference
            // whether the container calls the lambda once or on every request.
            IOC.RegisterFallback<ITypeMapCreator>(() => new TypeMapCreator());
        }


        /// <summary>
        /// Explicit interface implementation, so it can be called only through an ITypeMapCreator
        /// reference, not through a TypeMapCreator variable. It reads nothing but its argument and
        /// returns nothing; its whole result is the series of Register calls made on typeMap, in
        /// source order. A null typeMap fails on the first call, before anything is registered.
        /// Each run parses the Guid literals afresh, so calling Create twice on one map repeats
        /// identical arguments, and what happens to a repeat is decided by the map's Register.
        /// </summary>
        void ITypeMapCreator.Create(ITypeMap typeMap)
        {

            // Every entry has the same shape: the source type, then the persistent type as an open
            // generic definition written with <>, whose single type parameter is left for other
            // code to fill, then two Guids. The persistent name is Persistent plus the source type
            // name, placed in the source namespace plus Battlehub.SL2. For example,
            // UnityEngine.Object pairs with UnityEngine.Battlehub.SL2.PersistentObject<>. Object
            // is the root of Unity's object hierarchy, and more derived types such as Component,
            // Behaviour and MonoBehaviour also get their own entries below.
            typeMap.Register(typeof(UnityEngine.Object), typeof(UnityEngine.Battlehub.SL2.PersistentObject<>), new Guid("9CDD70EF-9948-4B85-8432-09EAF0FAF4B7"), new Guid("B4ABCCAA-7FD8-4035-8C90-2D46AC7278ED"));
            // The Guid(string) constructor parses these literals at run time. A malformed literal
            // would throw FormatException on its line, ending Create with only the entries above
            // it registered and none of those below.
            typeMap.Register(typeof(GameObject), typeof(UnityEngine.Battlehub.SL2.PersistentGameObject<>), new Guid("2E76E2F0-289D-4C48-936F-56033397359C"), new Guid("163584CB-BFC6-423C-AB02-E43C961AF6D6"));
            // Renderer and its subclasses MeshRenderer and SkinnedMeshRenderer each have a
            // separate entry with its own pair of Guids. A derived type is therefore never
            // resolved through its base's row here; it has a distinct persistent type and distinct
            // identifiers.
            typeMap.Register(typeof(Renderer), typeof(UnityEngine.Battlehub.SL2.PersistentRenderer<>), new Guid("17BFDD8A-B397-4E52-8A97-4E97840D5703"), new Guid("DBDC3EB1-D638-4604-9B06-8D3898A70DA6"));
            typeMap.Register(typeof(MeshRenderer), typeof(UnityEngine.Battlehub.SL2.PersistentMeshRenderer<>), new Guid("CC07F430-A866-4D47-B67A-6E110E1BBD77"), new Guid("CA2FC5BB-2928-4451-9031-6B0814FDE1DE"));
            typeMap.Register(typeof(MeshFilter), typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter<>), new Guid("49AA11A8-D1B4-4DD1-A211-A4424803439F"), new Guid("7D851C06-D298-4CFF-9634-265143B0EA3B"));
            typeMap.Register(typeof(SkinnedMeshRenderer), typeof(UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer<>), new Guid("B3E51931-8E07-4493-A8FE-C3146657CCB7"), new Guid("FEF39919-9E1C-4B8A-903D-531BC443FB83"));
            // Mesh and Material are asset types, not components. The table mixes assets,
            // components and, further down, plain value types, and Register receives all of them
            // through the same signature.
            typeMap.Register(typeof(Mesh), typeof(UnityEngine.Battlehub.SL2.PersistentMesh<>), new Guid("982272C4-0273-45CA-BFED-B5D0817A4E3A"), new Guid("F05395CF-2AB3-458B-AD9C-2B0A12EFA34F"));
            typeMap.Register(typeof(Material), typeof(UnityEngine.Battlehub.SL2.PersistentMaterial<>), new Guid("49A0281A-38BA-48AB-881F-32296C75DCD3"), new Guid("2CFED6CD-9C43-48E4-8982-EF8AA26207D2"));
            typeMap.Register(typeof(Rigidbody), typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody<>), new Guid("94628CF4-C23B-402A-BCA1-88C365470CF3"), new Guid("1219093D-34F0-4302-8A56-B98739E5023E"));
            // The concrete colliders here and their common base Collider, registered further down,
            // each map to separate persistent types, following the same split as the renderers
            // above.
            typeMap.Register(typeof(BoxCollider), typeof(UnityEngine.Battlehub.SL2.PersistentBoxCollider<>), new Guid("054B2788-CD8A-471C-A514-2C3E42FB8DDB"), new Guid("1803418E-463D-4EAF-BF2B-491876650268"));
            typeMap.Register(typeof(SphereCollider), typeof(UnityEngine.Battlehub.SL2.PersistentSphereCollider<>), new Guid("1F886A21-589C-44E5-90AF-06BB2B57A7FD"), new Guid("22637C31-1C25-4A83-9CDB-95185B41CDB6"));
            typeMap.Register(typeof(CapsuleCollider), typeof(UnityEngine.Battlehub.SL2.PersistentCapsuleCollider<>), new Guid("749FD212-7099-404F-9223-FF68DB990B53"), new Guid("AECE17A6-F390-43F6-BB30-F563EDF77EE1"));
            typeMap.Register(typeof(MeshCollider), typeof(UnityEngine.Battlehub.SL2.PersistentMeshCollider<>), new Guid("24AE57B8-5E5F-40B0-9C5C-FFD9A044611E"), new Guid("7019A630-1E92-4996-A068-228FC3418794"));

            // Unqualified names in this file resolve through the using directives at the top.
            // Camera and Light come from UnityEngine, Button, Image and Text need UnityEngine.UI,
            // and the input modules need UnityEngine.EventSystems. Dropping one of those
            // directives leaves the matching typeof expressions unresolved at compile time.
            typeMap.Register(typeof(Camera), typeof(UnityEngine.Battlehub.SL2.PersistentCamera<>), new Guid("D9A87C76-A0F8-48AF-BF09-C2650EE2F8CB"), new Guid("7A9E30A7-9724-4D77-83C0-616DD8C2DA4F"));
            typeMap.Register(typeof(Light), typeof(UnityEngine.Battlehub.SL2.PersistentLight<>), new Guid("668B4FB9-F4BD-44B3-87B1-8D3E9C0CBB7F"), new Guid("309683E0-B63E-4C7D-A6A4-8E179BE02C88"));
            typeMap.Register(typeof(Animator), typeof(UnityEngine.Battlehub.SL2.PersistentAnimator<>), new Guid("4655C80E-5D0E-434F-82B1-DF9DA28780D5"), new Guid("86C7CFF3-3220-4C24-88B1-58FC87FB33A9"));
            typeMap.Register(typeof(Avatar), typeof(UnityEngine.Battlehub.SL2.PersistentAvatar<>), new Guid("817DEBA9-6B79-48A3-961E-E0F6A59F7451"), new Guid("FFC644D8-714E-46AB-8098-72AAF29889DD"));
            // The source type's namespace decides the persistent namespace. BaseInputModule lives
            // in UnityEngine.EventSystems, so its counterpart is
            // UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule<>, not the
            // UnityEngine.Battlehub.SL2 namespace used for core engine types.
            typeMap.Register(typeof(BaseInputModule), typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule<>), new Guid("7761033E-A1B9-4E63-A928-195082CACAB5"), new Guid("5D9E4157-5639-4A68-A33E-B9C516F03E6D"));
            // BaseMeshEffect is a UnityEngine.UI type, so its counterpart sits in
            // UnityEngine.UI.Battlehub.SL2, as do Outline and Shadow further down.
            typeMap.Register(typeof(BaseMeshEffect), typeof(UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect<>), new Guid("85156B56-6613-414C-A8F8-918892B58BE8"), new Guid("4FD58569-B53E-41FE-9A66-5D061D024648"));
            typeMap.Register(typeof(BaseRaycaster), typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster<>), new Guid("DD7A1C79-EDF0-4871-8399-CE6127894F6A"), new Guid("58E54F17-8BA0-4362-88FD-E3CE594744C1"));
            typeMap.Register(typeof(Behaviour), typeof(UnityEngine.Battlehub.SL2.PersistentBehaviour<>), new Guid("1AFDD06B-9687-43F7-B118-15E7F5032ED9"), new Guid("6C6C639F-9914-42E6-91D8-1D22847590AF"));
            typeMap.Register(typeof(Button), typeof(UnityEngine.UI.Battlehub.SL2.PersistentButton<>), new Guid("5B00409D-75B1-4328-AAAF-02BBACA6BF52"), new Guid("9DCC6093-5C37-4FC0-9478-BACC98D86308"));
            // Canvas is declared in UnityEngine, not UnityEngine.UI, so its counterpart sits in
            // UnityEngine.Battlehub.SL2 next to Camera and Light. Graphic and Image, a few lines
            // on, go to UnityEngine.UI.Battlehub.SL2.
            typeMap.Register(typeof(Canvas), typeof(UnityEngine.Battlehub.SL2.PersistentCanvas<>), new Guid("684C03D6-712E-4295-B11A-875EAA9A1482"), new Guid("F1D42E17-F096-4DED-AAD4-F9EB7B195332"));
            typeMap.Register(typeof(Collider), typeof(UnityEngine.Battlehub.SL2.PersistentCollider<>), new Guid("2EF12768-4D72-4405-8674-289FA3C8DBC6"), new Guid("F2B2C22D-F1A9-488F-B628-D94E0878AA2B"));
            typeMap.Register(typeof(Component), typeof(UnityEngine.Battlehub.SL2.PersistentComponent<>), new Guid("D19C5E1F-80D6-4294-9BE4-713150BA5152"), new Guid("F7BE1B4C-1306-4074-8076-F8BEF011AB72"));
            typeMap.Register(typeof(EventSystem), typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem<>), new Guid("D907F8AB-2566-438F-A127-D7B81192BB72"), new Guid("98AC26D1-7B0D-4372-B4DC-06D00F7F0CCC"));
            typeMap.Register(typeof(Flare), typeof(UnityEngine.Battlehub.SL2.PersistentFlare<>), new Guid("C0274C2D-266B-408A-915B-1F427C9C180B"), new Guid("B2DFC5AB-7BDE-41A1-B3A4-4D57DE5F7390"));
            typeMap.Register(typeof(Font), typeof(UnityEngine.Battlehub.SL2.PersistentFont<>), new Guid("3445C364-382E-4FE3-AD8C-61D0B561B0F0"), new Guid("25419015-1D5C-4D90-9D60-512315C856F1"));
            typeMap.Register(typeof(Graphic), typeof(UnityEngine.UI.Battlehub.SL2.PersistentGraphic<>), new Guid("E96D3CD4-B7EC-4AF0-8AA3-8256D58E04FE"), new Guid("3DA01A39-B9E5-4154-96BD-645F8DF4A9BE"));
            typeMap.Register(typeof(GraphicRaycaster), typeof(UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster<>), new Guid("DA8C04CB-9FFA-4DEE-9D47-8FCC9E9A5323"), new Guid("9724E519-FA5C-4016-A36C-02A5C90915B6"));
            typeMap.Register(typeof(Image), typeof(UnityEngine.UI.Battlehub.SL2.PersistentImage<>), new Guid("E7A595B8-C450-4547-B89D-1759D8B77470"), new Guid("44DC5DC9-9975-45B7-A737-77CA54881C8B"));
            typeMap.Register(typeof(MaskableGraphic), typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic<>), new Guid("EF1DC182-20B3-48EB-92B9-5AF9014ED645"), new Guid("97533EDB-AE02-4235-8C7C-EB57386BA1C2"));
            // MonoBehaviour has its own entry next to Behaviour and Component, so each level of
            // that inheritance chain maps to a separate persistent type.
            typeMap.Register(typeof(MonoBehaviour), typeof(UnityEngine.Battlehub.SL2.PersistentMonoBehaviour<>), new Guid("8CF9BE54-9C07-4A52-BC55-92A4F8BB1743"), new Guid("66A67C35-7782-4112-AE0E-0B50BB7AC23D"));
            typeMap.Register(typeof(Outline), typeof(UnityEngine.UI.Battlehub.SL2.PersistentOutline<>), new Guid("E3B92808-3B38-4C94-8B35-DF713FB042C4"), new Guid("D469B37E-0640-471F-A829-34D235FF58CC"));
            typeMap.Register(typeof(ParticleSystem), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystem<>), new Guid("477C0700-278C-4959-878F-E3444B296F55"), new Guid("216D059F-AB01-4BB1-9466-8D498F117A4C"));
            typeMap.Register(typeof(ParticleSystemRenderer), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer<>), new Guid("B32B25C6-C309-4C12-8F7C-D8D853990782"), new Guid("F173DFA2-E9F3-4478-9B77-B40BF98C6D80"));
            // The persistent name copies the source name exactly as written in Unity's API, giving
            // PersistentPhysicMaterial.
            typeMap.Register(typeof(PhysicMaterial), typeof(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial<>), new Guid("202D27B2-8DEC-4034-9797-C0C1716F536F"), new Guid("A0C9F6C5-4FB9-4A3B-BF4C-D59323EF3569"));
            typeMap.Register(typeof(PointerInputModule), typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule<>), new Guid("38B2697A-4CAD-44F1-AA97-4EBBDAAA67D8"), new Guid("1FE517A7-2E53-411C-A2E3-5361E0EE9839"));
            typeMap.Register(typeof(RectTransform), typeof(UnityEngine.Battlehub.SL2.PersistentRectTransform<>), new Guid("BC0FD2D7-9B7D-472A-9C51-EF63EF4AC0AF"), new Guid("67D382E8-2E97-406A-BCF4-1256D7477770"));
            typeMap.Register(typeof(RenderTexture), typeof(UnityEngine.Battlehub.SL2.PersistentRenderTexture<>), new Guid("25EF3AFD-4031-4189-8E64-1E84E2D59CAA"), new Guid("E4100056-E4FC-4F2B-9E06-7B96BEBCAD6E"));
            typeMap.Register(typeof(RuntimeAnimatorController), typeof(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController<>), new Guid("6479995A-1161-4759-95D4-06B96938ED62"), new Guid("91584910-8D1E-4B43-A63D-490F382369E9"));
            typeMap.Register(typeof(Selectable), typeof(UnityEngine.UI.Battlehub.SL2.PersistentSelectable<>), new Guid("457AED80-D61B-4D55-BA3A-BE8C59029C99"), new Guid("34F2FC8D-15D7-4423-8856-CD88CA45AD65"));
            typeMap.Register(typeof(Shadow), typeof(UnityEngine.UI.Battlehub.SL2.PersistentShadow<>), new Guid("62BF27FC-E0F3-462C-953B-04B8F3B15CB7"), new Guid("CDBE4E02-B1A0-4EB7-947C-30CF0A7918B7"));
            typeMap.Register(typeof(Skybox), typeof(UnityEngine.Battlehub.SL2.PersistentSkybox<>), new Guid("55D196CE-E96D-4307-BD92-5CF4A66271A5"), new Guid("0E21BF45-4E5D-45B6-8520-D33E3E1937F7"));
            typeMap.Register(typeof(Sprite), typeof(UnityEngine.Battlehub.SL2.PersistentSprite<>), new Guid("D599DCC6-417A-4DC6-ADAB-D2D4F30FE258"), new Guid("9136E7D9-9326-4D80-B77C-DFB8C178D16B"));
            typeMap.Register(typeof(SpriteRenderer), typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer<>), new Guid("06F71C1A-7E2F-4C50-B102-B0C0B1E5B23F"), new Guid("F460F6B5-F925-4ACE-8FC1-7E5168CEDC74"));
            typeMap.Register(typeof(StandaloneInputModule), typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule<>), new Guid("EAEAE6AB-A3F5-4597-B901-C066F7A8096C"), new Guid("7D7F19E8-8C3A-4C7B-9CD7-731599124D2B"));
            typeMap.Register(typeof(Terrain), typeof(UnityEngine.Battlehub.SL2.PersistentTerrain<>), new Guid("EC433D15-BAD3-4085-B4E3-7057A6A4CF1A"), new Guid("9F3C54DE-52F8-496B-9257-B183C754F56B"));
            typeMap.Register(typeof(TerrainCollider), typeof(UnityEngine.Battlehub.SL2.PersistentTerrainCollider<>), new Guid("12609453-E682-45C0-B777-936373E87EFB"), new Guid("82D15D9E-8840-4F26-A443-F34CFA038D88"));
            typeMap.Register(typeof(TerrainData), typeof(UnityEngine.Battlehub.SL2.PersistentTerrainData<>), new Guid("548BD390-1220-4CB3-A7B2-09561B076C95"), new Guid("AAB4876C-6CEF-47EC-95F9-2D8415B3226A"));
            typeMap.Register(typeof(Text), typeof(UnityEngine.UI.Battlehub.SL2.PersistentText<>), new Guid("EFC478D0-0AFF-4CD2-9F34-FBB87A7E9F08"), new Guid("05070C51-2414-42F9-89DD-55E6C227C106"));
            typeMap.Register(typeof(Texture), typeof(UnityEngine.Battlehub.SL2.PersistentTexture<>), new Guid("DC6892FD-0A34-496E-8F4F-DC10554A2B21"), new Guid("A575E93E-35C6-437B-BB02-0B6F090A655D"));
            typeMap.Register(typeof(Texture2D), typeof(UnityEngine.Battlehub.SL2.PersistentTexture2D<>), new Guid("F8262723-D973-479F-AA3A-0E5CFC9E3B4B"), new Guid("BE6610D9-A548-446A-A1BA-2BF9DD4A35ED"));
            typeMap.Register(typeof(Texture3D), typeof(UnityEngine.Battlehub.SL2.PersistentTexture3D<>), new Guid("E9E82D47-4ED1-4CA6-AE05-86350BA61ACD"), new Guid("B49F403A-109E-4E9F-ACCB-AF4636CEB580"));
            typeMap.Register(typeof(Transform), typeof(UnityEngine.Battlehub.SL2.PersistentTransform<>), new Guid("B542D079-2DA8-4468-80B4-BA4C6ADAA225"), new Guid("3B5D0310-44DF-44A1-8689-245048C8151A"));
            typeMap.Register(typeof(UIBehaviour), typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour<>), new Guid("1378C709-5096-4933-B14D-86ADB207E071"), new Guid("E67A22A6-071D-494C-9026-46E3EC5328C9"));
            // From here on, many source types come from the project namespaces imported at the
            // top. Their persistent types need global:: because this file is in namespace
            // Battlehub.RTSL, and a Battlehub.RTSL.Battlehub namespace exists, as the
            // RuntimePrefab entry shows. Without the prefix, Battlehub.Cubeman would be looked up
            // inside Battlehub.RTSL.Battlehub first and fail to compile.
            typeMap.Register(typeof(CubemanCharacter), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter<>), new Guid("0A2AA0A0-4484-45D6-A6AC-DB0F01800B43"), new Guid("D07E6A6C-9B3C-43C6-B8D9-D43A5DB6F7D3"));
            typeMap.Register(typeof(CubemanUserControl), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl<>), new Guid("EEB47CF2-AA30-4C38-9010-030DBBCB44A3"), new Guid("26FC6FAC-0474-48C4-A865-10C2EFD8A97B"));
            // ExposeToEditor belongs to Battlehub.RTCommon, so its counterpart is in
            // Battlehub.RTCommon.Battlehub.SL2, even though it sits among the Cubeman entries.
            typeMap.Register(typeof(ExposeToEditor), typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor<>), new Guid("34740418-83EB-4B3A-931A-07BEE88D81DB"), new Guid("0B046B2C-5763-4525-BAC0-CC07DA016CDD"));
            typeMap.Register(typeof(CubemenGame), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame<>), new Guid("4BDC5170-67D5-4C7A-A497-CA21D9C1BA1D"), new Guid("42D0A753-F002-457C-8A85-B72B6F53E368"));
            typeMap.Register(typeof(GameCameraFollow), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow<>), new Guid("47C78297-940E-4A59-9DFF-F1471EF48270"), new Guid("9D97784E-5468-4E5C-A867-F8CE903B0E56"));
            typeMap.Register(typeof(GameCharacter), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter<>), new Guid("8AF8A01B-6AEA-473B-8C72-DE7FAAAEDCD5"), new Guid("976E99BF-0925-48FB-B03B-364F6DB888B0"));
            typeMap.Register(typeof(GameFerry), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry<>), new Guid("B540D556-B06B-46A3-83BC-FAF8729AFA7F"), new Guid("8ABA40AE-8FC0-40C9-9B5A-615377AF53A3"));
            typeMap.Register(typeof(GameFerryBehavior), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior<>), new Guid("2EEC0059-5678-4240-98F6-C5E94B8EF98E"), new Guid("7D0B0D59-C059-406B-8D21-C208F1B27767"));
            typeMap.Register(typeof(GameFerryButton), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton<>), new Guid("1B998DAC-363B-4A04-A71A-EEEB2980C123"), new Guid("F0CB138D-8599-470C-A65D-075CC7C057B3"));
            typeMap.Register(typeof(GameGoal), typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal<>), new Guid("B8C7CA18-4A0D-4E03-841D-04AC401B3DAC"), new Guid("86E0C6D8-DF13-4C2F-8201-E234EC255B49"));
            
            // GameViewCamera comes from Battlehub.RTEditor, so its counterpart is in
            // Battlehub.RTEditor.Battlehub.SL2, reached through global:: for the same lookup
            // reason as the Cubeman entries.
            typeMap.Register(typeof(GameViewCamera), typeof(global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera<>), new Guid("A41D1988-A352-44AE-9366-224DCCA9F244"), new Guid("13805502-FC54-4A1D-B59A-B89D5B346ECF"));
            
            // A UnityEngine component listed among project types still follows the
            // UnityEngine.Battlehub.SL2 rule. The namespace comes from the source type, not from
            // the neighbouring entries.
            typeMap.Register(typeof(ParticleSystemForceField), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField<>), new Guid("5DA528CB-0E04-495E-B3B1-DFE0A82ACEE8"), new Guid("2542E863-CE9F-49ED-A4DB-B3352137C23E"));
            

            // TerrainLayer is an asset type separate from TerrainData and Terrain above, and it
            // gets its own row.
            typeMap.Register(typeof(TerrainLayer), typeof(UnityEngine.Battlehub.SL2.PersistentTerrainLayer<>), new Guid("E40BAA85-73A3-40F0-A242-B1D7567C6D17"), new Guid("562B9517-930E-43CA-9B1A-EA28188CED4A"));

            // RuntimePrefab and RuntimeScene come from Battlehub.RTSL, this file's own namespace.
            // Their counterparts live in Battlehub.RTSL.Battlehub.SL2, the nested namespace whose
            // existence forces the global:: prefix on the other Battlehub entries.
            typeMap.Register(typeof(RuntimePrefab), typeof(global::Battlehub.RTSL.Battlehub.SL2.PersistentRuntimePrefab<>), new Guid("430451D7-D09D-45E0-8FAC-3D061E10F654"), new Guid("6C20BF67-8156-4E43-99F9-025D03E7D0A5"));
            typeMap.Register(typeof(RuntimeScene), typeof(global::Battlehub.RTSL.Battlehub.SL2.PersistentRuntimeScene<>), new Guid("7D355140-DCF2-431E-A143-50D4354D9BF3"), new Guid("1E5A33EA-0F86-40FD-9CE4-296811265FD0"));
            // Types from the VALRARIX namespace need no global:: prefix. No Battlehub.RTSL.VALRARIX
            // namespace appears here that could shadow it.
            typeMap.Register(typeof(ContentCacheInfo), typeof(VALRARIX.Battlehub.SL2.PersistentContentCacheInfo<>), new Guid("FCE2FE93-06C7-48B8-BE6E-872B0C2927F1"), new Guid("ED4EDF20-62C0-4CAB-995A-0D6C9B573CDD"));
            // Same shape as the entry above: a type from VALRARIX mapped into
            // VALRARIX.Battlehub.SL2.
            typeMap.Register(typeof(ContentCachePreview), typeof(VALRARIX.Battlehub.SL2.PersistentContentCachePreview<>), new Guid("DD92782D-1126-430C-A5ED-C7B8C65BE97F"), new Guid("C4605299-BE74-40A0-8996-3822A612BD05"));
            
            // PBMesh comes from Battlehub.ProBuilderIntegration, and its counterpart follows the
            // usual rule into that namespace plus Battlehub.SL2.
            typeMap.Register(typeof(PBMesh), typeof(global::Battlehub.ProBuilderIntegration.Battlehub.SL2.PersistentPBMesh<>), new Guid("C457DF85-1918-4897-86BA-87C0EB2C10C4"), new Guid("97A01635-A778-4C82-A5B6-0E282A555F93"));
            // MaterialPalette is imported from Battlehub.RTBuilder, so its counterpart is in
            // Battlehub.RTBuilder.Battlehub.SL2, not in the namespace of the ProBuilderIntegration
            // entries around it.
            typeMap.Register(typeof(MaterialPalette), typeof(global::Battlehub.RTBuilder.Battlehub.SL2.PersistentMaterialPalette<>), new Guid("9ED5154A-35CE-43C1-B221-C5BBBF04A792"), new Guid("C313802E-F54C-4EB3-B3D1-BC2E9F3995F7"));
            
            typeMap.Register(typeof(PBPolyShape), typeof(global::Battlehub.ProBuilderIntegration.Battlehub.SL2.PersistentPBPolyShape<>), new Guid("BB5DB548-ABEA-455A-94D3-900D83DE71D0"), new Guid("E9EBC562-28F9-4A3F-BA89-041930771CDA"));

            // TerrainToolState and TerrainBrushSource come from Battlehub.RTTerrain and map into
            // Battlehub.RTTerrain.Battlehub.SL2.
            typeMap.Register(typeof(TerrainToolState), typeof(global::Battlehub.RTTerrain.Battlehub.SL2.PersistentTerrainToolState<>), new Guid("51C73D86-E9EB-489A-9E83-9336A33AC761"), new Guid("8BCBEAC0-9B22-48F8-A7D3-0954EFE18110"));
            typeMap.Register(typeof(TerrainBrushSource), typeof(global::Battlehub.RTTerrain.Battlehub.SL2.PersistentTerrainBrushSource<>), new Guid("F94E4BDE-EF07-470C-BBF5-6917B462C692"), new Guid("796E1035-6775-4CA6-8D53-3A439C9126F2"));
            // These Guid literals are lowercase, while most above are uppercase. Guid(string)
            // parses hex digits without regard to case, so this has no effect on the resulting
            // values.
            typeMap.Register(typeof(CatmullRomSpline), typeof(global::Battlehub.Spline3.Battlehub.SL2.PersistentCatmullRomSpline<>), new Guid("c2ff414f-186c-4de5-82fc-aafa93a8b811"), new Guid("f42209e9-f41c-426a-b4f0-1f0b5cd6ecc4"));
            // Deformer comes from Battlehub.MeshDeformer3. It is a different type from PBDeformer
            // further down, and the two map to different persistent types in different namespaces.
            typeMap.Register(typeof(Deformer), typeof(global::Battlehub.MeshDeformer3.Battlehub.SL2.PersistentDeformer<>), new Guid("07262CFE-254B-45E8-99F5-52FF51C72A56"), new Guid("69A986B6-DDFD-4E7D-8672-FC459EC7830E"));
            // RuntimeAnimation and RuntimeAnimationClip come from Battlehub.RTEditor.
            // RuntimeAnimationProperty from the same namespace is registered near the end of the
            // list.
            typeMap.Register(typeof(RuntimeAnimation), typeof(global::Battlehub.RTEditor.Battlehub.SL2.PersistentRuntimeAnimation<>), new Guid("919511CE-8739-409C-928B-6210526C7506"), new Guid("1A7B04EE-DDD2-422F-972E-4CEC4C213E7E"));
            typeMap.Register(typeof(RuntimeAnimationClip), typeof(global::Battlehub.RTEditor.Battlehub.SL2.PersistentRuntimeAnimationClip<>), new Guid("2A1F78CD-F614-4119-9380-EFB2556F457A"), new Guid("9180C64B-4673-4AE1-94DB-E427B8D0A6C4"));
            // SceneTexture and the entries that follow are resolved through the using VALRARIX
            // directive and map into VALRARIX.Battlehub.SL2.
            typeMap.Register(typeof(SceneTexture), typeof(VALRARIX.Battlehub.SL2.PersistentSceneTexture<>), new Guid("5F5A6094-33B4-422B-98F1-DAD185A03F45"), new Guid("8519ED3B-DB05-4F06-9CBE-EF7DB205ED07"));
            typeMap.Register(typeof(ContentImportMetadata), typeof(VALRARIX.Battlehub.SL2.PersistentContentImportMetadata<>), new Guid("750B846D-BA10-474A-9AAE-CFF77CB28A0B"), new Guid("02503856-FCC9-459C-AD8E-FCF66D320482"));
            typeMap.Register(typeof(ProjectedPlane), typeof(VALRARIX.Battlehub.SL2.PersistentProjectedPlane<>), new Guid("AAA455F9-7F3B-488B-A8AC-3DDB8E4AFD2B"), new Guid("18125B59-F701-43B3-8CC8-923F658AA579"));
            typeMap.Register(typeof(CameraAnimationSpline), typeof(VALRARIX.Battlehub.SL2.PersistentCameraAnimationSpline<>), new Guid("7981B685-6342-4A81-8574-E806E3747381"), new Guid("DBE6712B-173E-4F92-A911-EAF27D985F76"));
            typeMap.Register(typeof(CameraAnimationSplineRenderer), typeof(VALRARIX.Battlehub.SL2.PersistentCameraAnimationSplineRenderer<>), new Guid("E9F97342-D7BF-4B4F-80C6-5CF993E7607F"), new Guid("05C4152D-4A38-447C-AAE0-81708EA3DEA4"));
            typeMap.Register(typeof(TerrainTextureBrushToLayer), typeof(VALRARIX.Battlehub.SL2.PersistentTerrainTextureBrushToLayer<>), new Guid("1D7DA5F9-4111-473A-970E-3897A094ACF0"), new Guid("8261C305-E274-43FC-A511-819C7F7C96F0"));
            typeMap.Register(typeof(ContentItemInstance), typeof(VALRARIX.Battlehub.SL2.PersistentContentItemInstance<>), new Guid("8F301DE6-7FD9-4E9C-BBBC-36FF3D2915A2"), new Guid("A1720930-B802-4935-8D59-3895477BDFF7"));
            // This ProBuilder-integration type sits among the VALRARIX entries instead of next to
            // PBMesh and PBPolyShape. Where an entry sits in the list has no effect on its
            // identifiers.
            typeMap.Register(typeof(PBComplexShape), typeof(global::Battlehub.ProBuilderIntegration.Battlehub.SL2.PersistentPBComplexShape<>), new Guid("66bde90d-7005-49fb-acdc-c9831e3dac47"), new Guid("7530414d-8ef9-4082-b914-0f53b59c703a"));
            // PBWall and PBDeformer are mapped to persistent types in the VALRARIX namespace, not in
            // Battlehub.ProBuilderIntegration. The persistent counterpart lives where the product
            // defines it, which is not necessarily next to the source type.
            typeMap.Register(typeof(PBWall), typeof(VALRARIX.Battlehub.SL2.PersistentPBWall<>), new Guid("C4FFF463-0BFA-4B31-86C2-291661E9010C"), new Guid("079CD258-DA16-4757-A643-49451BF55EB7"));
            typeMap.Register(typeof(PBDeformer), typeof(VALRARIX.Battlehub.SL2.PersistentPBDeformer<>), new Guid("4BABC84D-3D17-4870-890E-9B9761F522B4"), new Guid("3568E74E-5223-4A77-8455-5E9FDF97A3FF"));
            // Most of this last block are types that are not UnityEngine.Object. That includes
            // Unity structs such as Vector2, Color, Matrix4x4, Quaternion, Rect and the
            // ParticleSystem modules, and classes such as AnimationCurve and Gradient. Register
            // takes them through the same Type parameters as the components and assets above.
            typeMap.Register(typeof(Vector2), typeof(UnityEngine.Battlehub.SL2.PersistentVector2<>), new Guid("1dc7a4b8-c9d9-459e-8391-2f64877c791f"), new Guid("5ba3ff6b-8b6a-4184-8949-663c95d9c896"));
            typeMap.Register(typeof(Vector3), typeof(UnityEngine.Battlehub.SL2.PersistentVector3<>), new Guid("28d91efe-0de0-478d-9e7b-c76f1ba91807"), new Guid("d1b8fcf4-3b8a-48f1-836f-86666243ece8"));
            typeMap.Register(typeof(Vector4), typeof(UnityEngine.Battlehub.SL2.PersistentVector4<>), new Guid("210fd541-e678-45dc-bb96-69333099ddf4"), new Guid("dce295a4-7b33-408c-b87e-6b85a3358dbf"));
            // Color, with float components, and Color32, with byte components, are distinct types,
            // so each needs its own entry and persistent counterpart.
            typeMap.Register(typeof(Color), typeof(UnityEngine.Battlehub.SL2.PersistentColor<>), new Guid("c5aaef8c-fce2-4ce9-8474-7094e24e7ea6"), new Guid("baea5d8e-ae9a-4eb7-bbf4-e6e80e0c85d3"));
            typeMap.Register(typeof(Color32), typeof(UnityEngine.Battlehub.SL2.PersistentColor32<>), new Guid("b257c1ff-f83e-4cc0-85cd-4316eb4e3008"), new Guid("f1dfef77-36da-41a3-877f-eb3dd3aa60d5"));
            typeMap.Register(typeof(Matrix4x4), typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4<>), new Guid("4b095697-2aac-48dd-9846-1749aaf8bd01"), new Guid("57141cea-ea73-435b-aa1f-f0f1085de05f"));
            typeMap.Register(typeof(AnimationCurve), typeof(UnityEngine.Battlehub.SL2.PersistentAnimationCurve<>), new Guid("44671eca-25b8-4d25-9f1e-0637be0f5f23"), new Guid("897d6eac-9b98-49d7-b005-2453adc1cea2"));
            // AnimationTriggers is declared in UnityEngine.UI, so its counterpart goes to
            // UnityEngine.UI.Battlehub.SL2, unlike the UnityEngine value types on either side of
            // it.
            typeMap.Register(typeof(AnimationTriggers), typeof(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers<>), new Guid("2B21374B-24E8-47B4-AF72-6D82EEDF67D2"), new Guid("EC1AF75D-BD7A-4A4E-A3AB-C010A950672B"));
            typeMap.Register(typeof(BoneWeight), typeof(UnityEngine.Battlehub.SL2.PersistentBoneWeight<>), new Guid("8232A75B-C3A4-43EF-90B2-4EA1160408CD"), new Guid("E51E91B4-1517-49AB-BCB4-794768876A17"));
            typeMap.Register(typeof(Bounds), typeof(UnityEngine.Battlehub.SL2.PersistentBounds<>), new Guid("F2024152-94DA-41BA-880C-B6647A791747"), new Guid("B673BCE1-29C6-4E1F-B344-08E56F368319"));
            // Nested types join the outer and inner names with Nested, because a type identifier
            // cannot contain the dot of a nested name. For example, Button.ButtonClickedEvent
            // becomes PersistentButtonNestedButtonClickedEvent<> in UnityEngine.UI.Battlehub.SL2.
            typeMap.Register(typeof(Button.ButtonClickedEvent), typeof(UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent<>), new Guid("c233143e-ac9e-4914-aee9-e0c2eb10001b"), new Guid("eba33f8d-ebb0-4bf8-a2bd-3460ca96f8e0"));
            typeMap.Register(typeof(ColorBlock), typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock<>), new Guid("c3e9de24-7fab-4bae-81f6-91579e103d0e"), new Guid("95ecacbe-8dd4-4018-bcab-8388e3837ab4"));
            typeMap.Register(typeof(DetailPrototype), typeof(UnityEngine.Battlehub.SL2.PersistentDetailPrototype<>), new Guid("E040B6B6-ED33-4713-907A-31ED7338F831"), new Guid("89DCF086-9D4C-446D-B757-B65F73EFA81E"));
            typeMap.Register(typeof(Gradient), typeof(UnityEngine.Battlehub.SL2.PersistentGradient<>), new Guid("2773e43a-16d9-406b-be66-d2715bfe32fd"), new Guid("8ad59fd0-4c65-47c6-88a4-fe5b1f760da9"));
            typeMap.Register(typeof(GradientAlphaKey), typeof(UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey<>), new Guid("c50976b4-a684-4481-a3d9-67c023038853"), new Guid("4e3b2cdf-0d49-410a-8f92-f8999d6f40da"));
            typeMap.Register(typeof(GradientColorKey), typeof(UnityEngine.Battlehub.SL2.PersistentGradientColorKey<>), new Guid("0fa6df96-79d1-4466-a87f-8b522baa9bbc"), new Guid("98258e97-38ba-4d35-8e25-48e0c77b400d"));
            typeMap.Register(typeof(Keyframe), typeof(UnityEngine.Battlehub.SL2.PersistentKeyframe<>), new Guid("13b0b4cd-1b45-4f40-a972-5f93614d51e9"), new Guid("112fc388-bdad-46c7-8b7f-4de27008fdc2"));
            typeMap.Register(typeof(LayerMask), typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask<>), new Guid("38424748-B612-4619-81EA-4EE67B1AA2DA"), new Guid("CB4D3CDD-B710-4071-919E-8B2F3F7E40D4"));
            typeMap.Register(typeof(LightBakingOutput), typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput<>), new Guid("9944CC93-BF5F-4B5F-9EF5-52D252CB1E76"), new Guid("80666021-0475-4694-97A2-C6CCCEA90EF7"));
            // The same Nested rule applies here: MaskableGraphic.CullStateChangedEvent becomes
            // PersistentMaskableGraphicNestedCullStateChangedEvent<>.
            typeMap.Register(typeof(MaskableGraphic.CullStateChangedEvent), typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent<>), new Guid("638E1900-A960-4BA7-8C33-BFDAA151F5A1"), new Guid("5453A5AA-F1A1-4221-89FD-9C5DA8D2AD82"));
            typeMap.Register(typeof(Navigation), typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation<>), new Guid("4B01D97A-9ABA-4B4C-B946-C298BE4BBA0C"), new Guid("470840F8-64BE-48B7-9206-E2D265AB2AC8"));
            // Each ParticleSystem module is a separate nested struct and gets its own row, apart
            // from the ParticleSystem component registered above. The names follow the Nested
            // rule: ParticleSystem.CollisionModule becomes
            // PersistentParticleSystemNestedCollisionModule<>.
            typeMap.Register(typeof(ParticleSystem.CollisionModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule<>), new Guid("618f7cf0-e152-4ae2-b127-3df7cba045f6"), new Guid("933388af-e11a-482e-90cb-d2e034b31183"));
            typeMap.Register(typeof(ParticleSystem.ColorBySpeedModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule<>), new Guid("8262b6a1-09fe-4c6e-95b0-e7189ba6a3ff"), new Guid("3f54d2a5-5edd-42d0-9374-f5dda314d2a0"));
            typeMap.Register(typeof(ParticleSystem.ColorOverLifetimeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule<>), new Guid("fe22e6d2-e8ee-4b72-a77b-ff159e21aa92"), new Guid("07b6098a-cecc-49f0-870c-9eaf23a7dce4"));
            typeMap.Register(typeof(ParticleSystem.CustomDataModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule<>), new Guid("f19269f9-4dfa-4626-bd4a-e54f665d052a"), new Guid("6e1300b5-51bf-450b-b7c1-2a9a87fb3a8f"));
            typeMap.Register(typeof(ParticleSystem.EmissionModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule<>), new Guid("a13efb66-0246-414a-adf9-d2c9f209d5ea"), new Guid("6dc330be-a6c5-436a-bf7d-2503e9974b1a"));
            typeMap.Register(typeof(ParticleSystem.ExternalForcesModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule<>), new Guid("a71eb201-a14f-4388-9862-15eb6830bc6f"), new Guid("0f9b1ecd-7f62-4627-9f1f-0af59030eef8"));
            typeMap.Register(typeof(ParticleSystem.ForceOverLifetimeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule<>), new Guid("f0ae5041-31dc-4421-b7ab-020456701e9f"), new Guid("2cfc2b43-cb61-44eb-8364-fb7f0fb54669"));
            typeMap.Register(typeof(ParticleSystem.InheritVelocityModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule<>), new Guid("00800e1e-ca98-4c1d-ab55-a4cb97fb154c"), new Guid("5d2d8bb3-5a2f-4f1c-b1be-f7778b9d601c"));
            typeMap.Register(typeof(ParticleSystem.LightsModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule<>), new Guid("69a71b20-bf78-4dc2-bbca-3400189cf997"), new Guid("6ae53996-e31c-4bbc-921f-9a24fe918ad2"));
            typeMap.Register(typeof(ParticleSystem.LimitVelocityOverLifetimeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule<>), new Guid("dbc0cf9c-7ac9-499e-b795-65d5cf662e1d"), new Guid("a83fb9a8-2a20-4bec-bdb0-a026bd1590cc"));
            typeMap.Register(typeof(ParticleSystem.MainModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule<>), new Guid("309f36af-2cd3-47da-aabd-77962ae11bf1"), new Guid("a1337fb5-f9a5-4da3-bbac-7ca520468da1"));
            // MinMaxCurve and MinMaxGradient are nested ParticleSystem structs rather than
            // modules, but they follow the same naming, giving
            // PersistentParticleSystemNestedMinMaxCurve<> and
            // PersistentParticleSystemNestedMinMaxGradient<>.
            typeMap.Register(typeof(ParticleSystem.MinMaxCurve), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve<>), new Guid("47c51f69-ab5c-477e-a8d6-299cbdf4c556"), new Guid("4cffb65d-a513-4aa1-9cf6-1e494f649b1e"));
            typeMap.Register(typeof(ParticleSystem.MinMaxGradient), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient<>), new Guid("dcc26da9-4f71-4c4d-b108-3d980d849ee8"), new Guid("b96f14d4-fabd-4fc3-b865-8a97d6ba7d76"));
            typeMap.Register(typeof(ParticleSystem.NoiseModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule<>), new Guid("cea594b5-3d70-476c-8579-55c83c4cfe7c"), new Guid("06d64bd8-b2e2-49d0-9ca2-e82715c96640"));
            typeMap.Register(typeof(ParticleSystem.RotationBySpeedModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule<>), new Guid("fadc4987-9308-4358-aa25-604181083a76"), new Guid("2b5d160f-bfcf-423c-829d-ccd46f6999f9"));
            typeMap.Register(typeof(ParticleSystem.RotationOverLifetimeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule<>), new Guid("1e3cb69f-3ab5-4548-9ecb-cfb49e10141f"), new Guid("4c0242e9-1cd3-4ece-9d16-022c6e29b85c"));
            typeMap.Register(typeof(ParticleSystem.ShapeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule<>), new Guid("5a29b3c7-641d-4239-9447-5db684e16d7f"), new Guid("83fd196a-96f5-4474-982b-f1bf9ef57e22"));
            typeMap.Register(typeof(ParticleSystem.SizeBySpeedModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule<>), new Guid("e50cfb94-1714-41d2-9cf0-78d468b31a28"), new Guid("a16e96a0-8787-467e-a198-305a4aac7453"));
            typeMap.Register(typeof(ParticleSystem.SizeOverLifetimeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule<>), new Guid("bf7444f3-f8fb-4b1c-9194-469c0bad7d7a"), new Guid("1506f894-8b5b-4ca3-853c-458b837f8247"));
            typeMap.Register(typeof(ParticleSystem.SubEmittersModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule<>), new Guid("46b9cbba-3734-4c65-9eda-fa1a6050656a"), new Guid("ffa34268-efb5-4f36-9f7b-af76dc3a2404"));
            typeMap.Register(typeof(ParticleSystem.TextureSheetAnimationModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule<>), new Guid("3d893a1f-848b-46bc-b9e2-674643023716"), new Guid("7fcc89c7-4ab1-4de0-8405-d088bea8adff"));
            typeMap.Register(typeof(ParticleSystem.TrailModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule<>), new Guid("ed072cb0-066b-4992-b434-2c14068f62c5"), new Guid("7ee24914-4186-4115-9392-4ea4005d53d4"));
            typeMap.Register(typeof(ParticleSystem.TriggerModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule<>), new Guid("7762e4a4-6bde-4633-9a39-cebc9ed6404a"), new Guid("7a90d864-dec8-41ce-993d-992ff1f6ee7b"));
            typeMap.Register(typeof(ParticleSystem.VelocityOverLifetimeModule), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule<>), new Guid("a6e91a5d-242d-47fa-bc3e-3de5e9df1c33"), new Guid("107c18ca-fda0-43dd-a024-58d5f95378ae"));
            typeMap.Register(typeof(Quaternion), typeof(UnityEngine.Battlehub.SL2.PersistentQuaternion<>), new Guid("a2c70442-63fd-4b71-a7ff-ce1749c513f3"), new Guid("7e0cfd74-0fa9-4160-bdba-2498f6069b4b"));
            typeMap.Register(typeof(Rect), typeof(UnityEngine.Battlehub.SL2.PersistentRect<>), new Guid("ecb399a3-9a15-469f-a479-59fad334e046"), new Guid("dec04e2b-8fbd-4ff2-bf40-8a3055417db8"));
            // Scene is written with its full namespace because no using directive imports
            // UnityEngine.SceneManagement. Its counterpart lands in
            // UnityEngine.SceneManagement.Battlehub.SL2 by the usual rule.
            typeMap.Register(typeof(UnityEngine.SceneManagement.Scene), typeof(UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene<>), new Guid("ffa60660-cd3c-452f-8b3b-45f9e9d8024c"), new Guid("471f41e7-c60a-458a-b0ff-d9ed0728e45d"));
            typeMap.Register(typeof(SpriteState), typeof(UnityEngine.UI.Battlehub.SL2.PersistentSpriteState<>), new Guid("f8a5f8d3-a41d-486d-a52e-7738174c1f2f"), new Guid("e84e07d0-ff1e-4f07-9a4b-27ee64be418d"));
            typeMap.Register(typeof(TreeInstance), typeof(UnityEngine.Battlehub.SL2.PersistentTreeInstance<>), new Guid("9e03cad6-a60a-4e02-b1d4-b5db61efbc6f"), new Guid("142be6e2-2b02-477b-a52a-ed45a5c84d64"));
            typeMap.Register(typeof(TreePrototype), typeof(UnityEngine.Battlehub.SL2.PersistentTreePrototype<>), new Guid("3c292f95-be00-49b6-8d03-3fd462c53fed"), new Guid("2fdfe3d9-5baf-4342-8ea4-809fdacf22bd"));
            // ExposeToEditorUnityEvent comes from Battlehub.RTCommon and maps there, separately
            // from the ExposeToEditor component registered earlier.
            typeMap.Register(typeof(ExposeToEditorUnityEvent), typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent<>), new Guid("e7635362-17e8-4c6d-88c6-cec4cdbf6701"), new Guid("7ba0181a-6bd2-4d98-be8c-096811e370c5"));
            // UnityEvent derives from UnityEventBase, and both have rows, so the derived and base
            // event types resolve to separate persistent types.
            typeMap.Register(typeof(UnityEvent), typeof(UnityEngine.Events.Battlehub.SL2.PersistentUnityEvent<>), new Guid("3ed54cee-4405-475c-8954-a5eaed086ad7"), new Guid("9f432f32-23f3-432c-992d-6cc43b8edbad"));
            typeMap.Register(typeof(UnityEventBase), typeof(UnityEngine.Events.Battlehub.SL2.PersistentUnityEventBase<>), new Guid("9e9f6774-aeb8-4cc5-b149-597a62077a89"), new Guid("1f0e42fc-2817-49d9-af67-1fd15dd6f9ed"));
            // Burst is another nested ParticleSystem struct, listed after the event types but
            // named by the same Nested rule.
            typeMap.Register(typeof(ParticleSystem.Burst), typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst<>), new Guid("cf77d56b-d1a0-499b-b5e3-67c274ec8cc6"), new Guid("a057bdbe-eef4-43ce-86f9-8a32b7b3191a"));
            // PBFace and PBAutoUnwrapSettings return to
            // Battlehub.ProBuilderIntegration.Battlehub.SL2. On the next line, one Guid is
            // lowercase and the other uppercase, which parses the same either way.
            typeMap.Register(typeof(PBFace), typeof(global::Battlehub.ProBuilderIntegration.Battlehub.SL2.PersistentPBFace<>), new Guid("EACE3827-D074-40D9-8C02-1622E5491D7A"), new Guid("E955AB33-1B43-48D6-853C-E677AFBDC341"));
            typeMap.Register(typeof(PBAutoUnwrapSettings), typeof(global::Battlehub.ProBuilderIntegration.Battlehub.SL2.PersistentPBAutoUnwrapSettings<>), new Guid("28872191-e19a-40c8-990d-62683cc6d9a7"), new Guid("43C0AC7B-30C2-4985-848A-E34B9672FBD4"));
            // HumanDescription is a UnityEngine struct, listed separately from the Avatar asset
            // registered earlier.
            typeMap.Register(typeof(HumanDescription), typeof(UnityEngine.Battlehub.SL2.PersistentHumanDescription<>), new Guid("76C0D7FA-6E6E-4529-BAE5-CFC2DCEC9FEB"), new Guid("468D2366-2D48-44D7-A0B2-6DB0A07356D9"));
            typeMap.Register(typeof(RuntimeAnimationProperty), typeof(global::Battlehub.RTEditor.Battlehub.SL2.PersistentRuntimeAnimationProperty<>), new Guid("FF623E80-60DA-47DB-B321-3E032743C2D7"), new Guid("FFE0C95B-F196-4A6B-95DE-D6A6B9F451B0"));
            // ControlPointSettings and ControlPointValue come from Battlehub.Spline3, the same
            // namespace as CatmullRomSpline, and map into Battlehub.Spline3.Battlehub.SL2.
            typeMap.Register(typeof(ControlPointSettings), typeof(global::Battlehub.Spline3.Battlehub.SL2.PersistentControlPointSettings<>), new Guid("ea7369b6-5fed-4a57-bcdc-233bc3bfe704"), new Guid("7faa2922-960e-4f6a-93c4-5176b915d751"));
            // This is the final call of the single pass. Create returns nothing, so callers see
            // only the map's state after this line, with every row above already handed to
            // Register in source order.
            typeMap.Register(typeof(ControlPointValue), typeof(global::Battlehub.Spline3.Battlehub.SL2.PersistentControlPointValue<>), new Guid("9880c566-a71c-4f50-a3e9-d0fe8e8e7049"), new Guid("ec136f87-dafb-4c10-876d-afd73a51d72f"));
        }
    }
}
