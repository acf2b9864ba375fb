/*
 * Seeds the database with a fixed set of sample records. These are a home company with two partner
 * companies and a responsible person, machines with ordered registration points, tools, materials
 * with batches and packages, production parts, an order with a production plan, and scan profiles.
 * FillIt is the entry point, and its flags choose between creating only the home company and
 * creating the full set. The full set runs inside one SessionScope after a login, and
 * Utils.LoggedUser and Utils.HomeCompany carry state from early steps to later ones. Most helpers
 * first load an existing record by key, name or URI and overwrite its fields, so a rerun updates
 * those records in place. The call order matters because later steps look up records by the keys
 * that earlier steps wrote.
 */
using System;
using System.Collections.Generic;
using ISFactory.Model.Core;
using ISFactory.Model.MaterialStock;
using ISFactory.Model.Party;
using ISFactory.Model.ProductionDescription;
using ISFactory.Model.ProductionParts;
using ISFactory.Model.ProductionPlanning;
using ISFactory.Model.ScanProfiles;
using ISFactory.Data.Party;
using ISFramework.Model.Common;
using ISFactory.Data.ProductionDescription;
using ISFactory.Data.ProductionParts;
using ISFactory.Data.MaterialStock;
using ISFactory.Data.Core;
using ISFactory.Data.ProductionPlanning;
using Spring.Data.NHibernate.Support;
using ISFactory.Data.Production;
using System.Linq;
using ISFactory.Data.ScanProfiles;
using ISFactory.Business.Party;
using ISFactory.Data.Security;
using ISFactory.Business.Production;
using ISFactory.Business.Common;
using ISFramework.Business;
using ISFactory.Model.Production;

namespace ISFactory_nHib._Test {
    /// <summary>
    /// Every collaborator is a settable property and is never assigned inside this class, so each
    /// DAO and business component must be set before FillIt runs.
    /// </summary>
    public class Filler {
        public bool DoFill { get; set; }
        public bool DoFillDefault { get; set; }
        public IUserDAO UserDAO { get; set; }
        public IAddressTypeDAO AddressTypeDAO { get; set; }
        public ICompanyDAO CompanyDAO { get; set; }
        public IPersonDAO PersonDAO { get; set; }
        public ICompanyToCompanyRelationTypeDAO CompanyToCompanyRelationTypeDAO { get; set; }
        public IPositionOfPersonInCompanyDAO PositionOfPersonInCompanyDAO { get; set; }
        public CompanyBC CompanyBC { get; set; }

        public IMachineDAO MachineDAO { get; set; }
        public IRegistrationPointDAO RegistrationPointDAO { get; set; }
        public IToolDAO ToolDAO { get; set; }

        public IPackageDAO PackageDAO { get; set; }
        public IMaterialDAO MaterialDAO { get; set; }
        public IBatchDAO BatchDAO { get; set; }

        public IProductionPartTypeDAO ProductionPartTypeDAO { get; set; }
        public IProductionPartPackagingDAO ProductionPartPackagingDAO { get; set; }
        public IProductionPartDAO ProductionPartDAO { get; set; }


        public IExternalCodeTypeDAO ExternalCodeTypeDAO { get; set; }

        public IMaterialConsumptionDAO MaterialConsumptionDAO { get; set; }
        public IMaterialConsumptionTypeDAO MaterialConsumptionTypeDAO { get; set; }
        public IProjectDAO ProjectDAO { get; set; }
        public IOrderDAO OrderDAO { get; set; }
        public IProductionPartOrderDAO ProductionPartOrderDAO { get; set; }
        public ProductionWorkFlowBC ProductionWorkFlowBC { get; set; }
        public IProductionPlanDAO ProductionPlanDAO { get; set; }
        public IProductionPlanStateDAO ProductionPlanStateDAO { get; set; }

        public IProductionPartNumberDAO ProductionPartNumberDAO { get; set; }

        public IProfileDAO ProfileDAO { get; set; }
        public IOperationDAO OperationDAO { get; set; }
        public IPackageMappingDAO PackageMappingDAO { get; set; }

        public void FillIt() {
            // When DoFillDefault is set, only the home company is created, outside any session
            // scope, and DoFill is cleared so the full fill below is skipped even if it was
            // requested.
            if (DoFillDefault) {
                FillPartyDefault();
                DoFill = false;
            }
            if (!DoFill) {
                return;
            }
            using (new SessionScope()) {
                // The logged user is stored before any record is created because CreateBaleni
                // stamps it on every package pass it builds.
                Utils.LoggedUser = UserDAO.Login("isfactory", "<password>");
                // Party data comes first: FillSklad needs the supplier relation it creates,
                // FillVyrabeneDily needs material M001, and FillPlanovaniVyroby needs part VD001,
                // point EBV-001 and machine Z0001 from the steps before it.
                FillPartyDefault();
                FillParty();
                FillPopisVyroby();
                FillSklad();
                FillVyrabeneDily();
                FillPlanovaniVyroby();
                FillScanovaciProfily();
            }
        }

        /// <summary>
        /// CreateCompany never looks up an existing company, so each run of this method saves a new
        /// home company and makes it the current Utils.HomeCompany.
        /// </summary>
        private void FillPartyDefault() {
            Address adHcAdrFakturacni = CreateAddress("Example Street 1\r\nCZ - 00000 Example City\r\nCzech Republic", "TypAdresyFakturacni");
            Company hcFirma = CreateCompany("Example Home Company", true, new Address[] { adHcAdrFakturacni }, null);
            // FillParty and GetRelatedFirmaByRelationType read the home company from here, so this
            // assignment must happen before either of them runs.
            Utils.HomeCompany = hcFirma;
        }

        private void FillParty() {
            Company supplierFirma = CreateCompany("Dodavatel", false, null, null);
            Address adSupp = CreateAddress("\r\nF00000 Example Town\r\nFRANCE", "TypAdresyFakturacni");
            Address adOdberatel = CreateAddress("EXAMPLE CUSTOMER\r\nEXAMPLE STREET 2\r\nF00000 EXAMPLE TOWN\r\nFRANCE", "TypAdresyDodaci");
            // The customer company receives both addresses: the billing-type one and the
            // delivery-type one.
            Company odberatelFirma = CreateCompany("Odberatel", false, new Address[] { adSupp, adOdberatel }, null);
            // The relations are added only to the in-memory home company and are written by the
            // save at the end of this method. Their type URIs are the same strings that
            // GetRelatedFirmaByRelationType and CompanyBC later match on.
            Utils.HomeCompany.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = Utils.HomeCompany, CompanyRelated = supplierFirma, Value = "kod dodavatel 132", RelationType = CompanyToCompanyRelationTypeDAO.LoadByURI("FirmaToFirmaRelationTypDodavatelURI") });
            Utils.HomeCompany.RelatedCompanies.Add(new CompanyToCompanyRelation { Company = Utils.HomeCompany, CompanyRelated = odberatelFirma, Value = "kod odberatel132", RelationType = CompanyToCompanyRelationTypeDAO.LoadByURI("FirmaToFirmaRelationTypOdberatelURI") });
            // The responsible person of the home company, whom the production plan detail offers.
            Person zodpovednaOsoba = PersonDAO.SaveOrUpdateAndReload(new Person { FirstName = "Jan", Surname = "Novak" });
            Utils.HomeCompany.PersonInCompanies.Add(new PersonInCompany { Company = Utils.HomeCompany, Person = zodpovednaOsoba, PositionOfPersonInCompany = PositionOfPersonInCompanyDAO.LoadByURI("PoziceOsobyVeFirmeZodpovedna") });
            // The reloaded instance replaces Utils.HomeCompany, so later steps work with the saved
            // state that includes the relations and the person link.
            Utils.HomeCompany = CompanyDAO.SaveOrUpdateAndReload(Utils.HomeCompany);
        }

        /// <summary>
        /// The isDomaci flag becomes IsDefault. The three collections are created as List instances
        /// first, which is what makes the casts for AddRange valid. A null array leaves its list
        /// empty.
        /// </summary>
        private Company CreateCompany(string name, bool isDomaci, Address[] adresy, Contact[] kontakty) {
            Company company = new Company();
            company.Name = name;
            company.IsDefault = isDomaci;
            company.Addresses = new List<Address>();
            company.Contacts = new List<Contact>();
            company.RelatedCompanies = new List<CompanyToCompanyRelation>();
            if (adresy != null) ((List<Address>) company.Addresses).AddRange(adresy);
            if (kontakty != null) ((List<Contact>) company.Contacts).AddRange(kontakty);
            return CompanyDAO.SaveOrUpdateAndReload(company);
        }

        /// <summary>
        /// The address is returned unsaved and its type is looked up by URI. Its only caller passes
        /// it on to CreateCompany, which adds it to a company before saving.
        /// </summary>
        private Address CreateAddress(string name, string typAdresy) {
            Address ad = new Address();
            ad.Name = name;
            ad.AddressType = AddressTypeDAO.LoadByURI(typAdresy);
            return ad;
        }


        private void FillPopisVyroby() {
            // Machine Z0001 gets three points with IndexOf 0, 1 and 2, where 0 is EBV-001. Z0002
            // gets two. The storage points EBSN-001 and EBS-001 are not tied to any machine, and
            // only EBS-001 is marked for consumption.
            Machine zarizeniMain = CreateZarizeni("Z0001");
            CreateEvidencniBodSklad("EBSN-001", false);
            CreateEvidencniBodSklad("EBS-001", true);
            CreateEvidencniBodVyroba("EBV-001", 0, zarizeniMain, true);
            CreateEvidencniBodVyroba("EBV-002", 1, zarizeniMain, false);
            CreateEvidencniBodVyroba("EBV-003", 2, zarizeniMain, true);

            Machine zarizeniVedlejsi = CreateZarizeni("Z0002");
            CreateEvidencniBodVyroba("EBVz2-001", 0, zarizeniVedlejsi, true);
            CreateEvidencniBodVyroba("EBVz2-002", 1, zarizeniVedlejsi, true);

            Tool nastroj = CreateNastroj("Cutter", "C0001");
            // The tool Nuz is created with Cutter added to its ParentTools.
            CreateNastroj("Nuz", "N0001", nastroj);
        }

        private Machine CreateZarizeni(string key) {
            // The key serves as the lookup value, the stored key and the name, so a rerun with the
            // same key updates the same machine.
            Machine zarizeni = MachineDAO.LoadByKey(key);
            if (zarizeni == null) {
                zarizeni = new Machine();
            }
            zarizeni.Name = key;
            zarizeni.Key = key;
            return MachineDAO.SaveOrUpdateAndReload(zarizeni);
        }

        private RegistrationPoint CreateEvidencniBodSklad(string key, bool spotrebovat) {
            // The lookup is by key, so calling again with the same key overwrites IsForConsume on
            // the existing point instead of adding one.
            RegistrationPoint eb = RegistrationPointDAO.LoadByKey(key);
            if (eb == null) {
                eb = new RegistrationPoint();
            }
            eb.Key = key;
            eb.Name = key;
            eb.IsForConsume = spotrebovat;
            return RegistrationPointDAO.SaveOrUpdateAndReload(eb);
        }

        private RegistrationPoint CreateEvidencniBodVyroba(string key, int poradi, Machine machine, bool spotrebovat) {
            RegistrationPoint eb = RegistrationPointDAO.LoadByKey(key);
            if (eb == null) {
                eb = new RegistrationPoint();
            }
            eb.Key = key;
            eb.Name = key;
            // The poradi argument sets the point's position on its machine. FillPopisVyroby
            // numbers each machine's points from 0.
            eb.IndexOf = poradi;
            eb.Machine = machine;
            eb.IsForConsume = spotrebovat;
            return RegistrationPointDAO.SaveOrUpdateAndReload(eb);
        }

        private Tool CreateNastroj(string name, string kod) {
            // The lookup is by name, not by code, so passing an existing name with a new code
            // changes that tool's code.
            Tool nastroj = ToolDAO.LoadByNameUnique(name);
            if (nastroj == null) {
                nastroj = new Tool();
            }
            nastroj.Name = name;
            nastroj.Code = kod;
            return ToolDAO.SaveOrUpdateAndReload(nastroj);
        }

        private Tool CreateNastroj(string name, string kod, Tool parentTool) {
            // The tool is saved once by the call above and a second time after the parent is
            // added. The parent is added on every call, with no check for whether ParentTools
            // already holds it.
            Tool nastroj = CreateNastroj(name, kod);
            nastroj.ParentTools.Add(parentTool);
            return ToolDAO.SaveOrUpdateAndReload(nastroj);
        }


        private void FillSklad() {
            // Both materials take their company from the home company's supplier relation, so
            // FillParty must have run first.
            Material mat1 = CreateMaterial("M001", "FirmaToFirmaRelationTypDodavatelURI");
            Material mat2 = CreateMaterial("M002", "FirmaToFirmaRelationTypDodavatelURI");
            RegistrationPoint ebMat = RegistrationPointDAO.LoadByKey("EBS-001");
            Batch sarze101 = CreateSarze("S001", mat1, ebMat);
            CreateBaleni(sarze101, "B0001", ebMat);
            CreateBaleni(sarze101, "B0002", ebMat);
            CreateBaleni(sarze101, "B0003", ebMat);
            // The key is built by plain concatenation without padding: i = 4 gives "B04" and i =
            // 19 gives "B019". Batch S001 ends up with 3 + 16 = 19 packages.
            for (int i = 4; i < 20; i++) {
                CreateBaleni(sarze101, "B0" + i, ebMat);
            }
            Batch sarze102 = CreateSarze("S002", mat2, ebMat);
            // Batch S002 gets 30 packages, keyed "B020" to "B049".
            for (int i = 20; i < 50; i++) {
                CreateBaleni(sarze102, "B0" + i, ebMat);
            }

            // From here on, packages are registered at the non-consuming storage point instead of
            // EBS-001.
            ebMat = RegistrationPointDAO.LoadByKey("EBSN-001");
            Batch sarze201 = CreateSarze("S003-n", mat1, ebMat);
            CreateBaleni(sarze201, "BN00011", ebMat);
            CreateBaleni(sarze201, "BN00012", ebMat);
            CreateBaleni(sarze201, "BN00013", ebMat);
            // These keys run from "BN000" to "BN00299". For example, i = 11 gives "BN0011", which
            // is a different key from "BN00011" above. Batch S003-n ends up with 3 + 300 = 303
            // packages.
            for (int i = 0; i < 300; i++) {
                CreateBaleni(sarze201, "BN00" + i, ebMat);
            }
        }

        private Material CreateMaterial(string key, string firmaToFirmaRelationTyp) {
            Material mat = MaterialDAO.LoadByKey(key);
            if (mat == null) {
                mat = new Material();
            }
            mat.Key = key;
            // Name and NameForPrint are derived from the key; M001, for example, becomes
            // "nazev_M001" and "short_M001".
            mat.Name = "nazev_" + key;
            mat.Company = GetRelatedFirmaByRelationType(firmaToFirmaRelationTyp);
            mat.NameForPrint = "short_" + key;
            return MaterialDAO.SaveOrUpdateAndReload(mat);
        }

        private Company GetRelatedFirmaByRelationType(string firmaToFirmaRelationTyp) {
            // The home company is reloaded by key so that its RelatedCompanies reflect what
            // FillParty saved.
            Company hcFirma = CompanyDAO.LoadByKey(Utils.HomeCompany.Key);
            // First throws InvalidOperationException when no relation has the given type URI. When
            // several match, the first one in collection order wins.
            var firmaRelation = hcFirma.RelatedCompanies.AsEnumerable().Where(firmaRelation1 => firmaRelation1.RelationType.URI == firmaToFirmaRelationTyp).First();
            return firmaRelation.CompanyRelated;
        }

        private Batch CreateSarze(string key, Material material, RegistrationPoint registrationPoint) {
            Batch sarze = BatchDAO.LoadByKey(key);
            if (sarze == null) {
                sarze = new Batch();
            }
            sarze.Key = key;
            sarze.Material = material;
            sarze.Name = key;
            sarze.RegistrationPoint = registrationPoint;
            return BatchDAO.SaveOrUpdateAndReload(sarze);
        }

        private void CreateBaleni(Batch batch, string baleniKod, RegistrationPoint registrationPoint) {
            // A package found by key keeps its earlier passes, and this call appends one more.
            Package baleni = PackageDAO.LoadByKey(baleniKod);
            if (baleni == null) {
                baleni = new Package();
            }
            baleni.Key = baleniKod;
            baleni.Batch = batch;
            PackageRegistrationPointPass balRegPass = new PackageRegistrationPointPass();
            balRegPass.Package = baleni;
            balRegPass.RegistrationPoint = registrationPoint;
            // Every pass records 5 units and IsForConsume false, whatever the registration point's
            // own IsForConsume setting is.
            balRegPass.QuantityOfUnits = 5;
            balRegPass.IsForConsume = false;
            balRegPass.User = Utils.LoggedUser;
            // A new Package has no pass list yet, so one is created before the pass is added.
            if (baleni.PackageRegistrationPointPasses == null) baleni.PackageRegistrationPointPasses = new List<PackageRegistrationPointPass>();
            baleni.PackageRegistrationPointPasses.Add(balRegPass);

            // Unlike most helpers, this one saves without reloading and returns nothing.
            PackageDAO.SaveOrUpdate(baleni);
        }


        private void FillVyrabeneDily() {
            ProductionPartType typDilu = CreateTypVyrabenehoDilu(1, "POLO");
            // Both parts share part type 1 and packaging 1, which holds 5 parts. VD002 is given no
            // primary material.
            ProductionPartPackaging baleniDilu = CreateBaleniVyrabenehoDilu(1, typDilu, "POLO", 5);
            Material material = MaterialDAO.LoadByKey("M001");
            CreateVyrabenyDil("VD001", "VDe001", typDilu, baleniDilu, material, "VD001", "G", "VK554f", 100.13m);
            CreateVyrabenyDil("VD002", "VDe002", typDilu, baleniDilu, null, "VD002", "G", "VK554f", 200.13m);
        }

        private ProductionPartType CreateTypVyrabenehoDilu(int key, string name) {
            // The key is used only for the lookup and is never written to the record, so a newly
            // created type gets whatever key the persistence layer assigns.
            ProductionPartType typDilu = ProductionPartTypeDAO.LoadByKey(key);
            if (typDilu == null) {
                typDilu = new ProductionPartType();
            }
            typDilu.Name = name;
            return ProductionPartTypeDAO.SaveOrUpdateAndReload(typDilu);
        }

        private ProductionPartPackaging CreateBaleniVyrabenehoDilu(int key, ProductionPartType productionPartType, string name, int pocetDilu) {
            // As with the part type, the key only drives the lookup. Weights, the name, the part
            // count and the description are written on every call.
            ProductionPartPackaging baleni = ProductionPartPackagingDAO.LoadByKey(key);
            if (baleni == null) {
                baleni = new ProductionPartPackaging();
            }
            baleni.ProductionPartType = productionPartType;
            baleni.WeightBrutto = 1;
            baleni.WeightNetto = 1;
            baleni.Name = name;
            baleni.PartsQuantity = pocetDilu;
            baleni.Description = "dsf";
            return ProductionPartPackagingDAO.SaveOrUpdateAndReload(baleni);
        }

        private ProductionPart CreateVyrabenyDil(string key, string keyExterni, ProductionPartType productionPartType, ProductionPartPackaging productionPartPackaging, Material primarniMaterial, string name, string indexVykresu, string cisloVykresu, decimal hodnota) {
            ProductionPart vyrabenyDil = ProductionPartDAO.LoadByKey(key);
            if (vyrabenyDil == null) {
                vyrabenyDil = new ProductionPart();
            }
            vyrabenyDil.Key = key;
            // External codes are added only when the part has none, so a rerun keeps the existing
            // ones. Both codes share the same CodeType and differ in ValueType and Value.
            if (vyrabenyDil.ExternalCodes == null || vyrabenyDil.ExternalCodes.Count == 0) {
                ExternalCode exCode = new ExternalCode { CodeType = ExternalCodeTypeDAO.LoadByURI("ExterniKodTypVyrabenyDil"), ValueType = ExternalCodeTypeDAO.LoadByURI("ExterniKodTypVyrabenyDilIMG"), Value = "321112" };
                vyrabenyDil.ExternalCodes = new List<ExternalCode>();
                vyrabenyDil.ExternalCodes.Add(exCode);
                exCode = new ExternalCode { CodeType = ExternalCodeTypeDAO.LoadByURI("ExterniKodTypVyrabenyDil"), ValueType = ExternalCodeTypeDAO.LoadByURI("ExterniKodTypVyrabenyDilRenault"), Value = "99988885544" };
                vyrabenyDil.ExternalCodes.Add(exCode);
            }
            // A null material leaves any existing primary material in place rather than clearing
            // it.
            if (primarniMaterial != null) vyrabenyDil.PrimaryMaterial = primarniMaterial;
            vyrabenyDil.ProductionPartType = productionPartType;
            vyrabenyDil.ProductionPartPackaging = productionPartPackaging;
            vyrabenyDil.Name = name;
            vyrabenyDil.Description = "sdfsdf";
            vyrabenyDil.DrawingIndex = indexVykresu;
            vyrabenyDil.DrawingNumber = cisloVykresu;
            vyrabenyDil.Price = hodnota;
            return ProductionPartDAO.SaveOrUpdateAndReload(vyrabenyDil);
        }

        private void FillPlanovaniVyroby() {
            ProductionPart productionPart = ProductionPartDAO.LoadByKey("VD001");

            // The project's company comes from the home company's customer relation.
            Project project = CreateProjekt("111", "D123", "FirmaToFirmaRelationTypOdberatelURI", "blablabla");
            Order objednavka = CreateObjednavka(1, project);
            ProductionPartOrder objednavkaVD001 = CreateObjednavkaVyrabenehoDilu(objednavka, productionPart, 1);

            // One unit of M001 is consumed at point EBV-001 for part VD001.
            CreateSpotrebaMaterialu("VD001", "EBV-001", "M001", 1, 
                "TypSpotrebyMaterialuN1");
            // The plan asks for 2 pieces on machine Z0001 for the single part order of quantity 1.
            CreateVyrobniPlan(objednavkaVD001, "Z0001", 2, productionPart);
        }

        private Project CreateProjekt(string kod, string cisloDodavatele, string typFirmyURI, string popis) {
            Project projekt = ProjectDAO.LoadByKey(kod);
            if (projekt == null) {
                projekt = new Project();
            }
            projekt.Code = kod;
            projekt.SupplierCode = cisloDodavatele;
            // FirstOrDefault leaves Company null when the home company has no related company of
            // that type.
            projekt.Company = CompanyBC.GetRelatedFirmyFromHomeCompany(typFirmyURI).FirstOrDefault();
            projekt.Description = popis;
            return ProjectDAO.SaveOrUpdateAndReload(projekt);
        }

        private Order CreateObjednavka(int key, Project project) {
            // The key is used only for the lookup and is never written to the order; a rerun
            // reuses order 1 when it exists.
            Order order = OrderDAO.LoadByKey(key);
            if (order == null) {
                order = new Order();
            }
            order.Project = project;
            return OrderDAO.SaveOrUpdateAndReload(order);
        }

        private ProductionPartOrder CreateObjednavkaVyrabenehoDilu(Order order, ProductionPart productionPart, int pocet) {
            // An order that already has any part order returns its first one as it stands, without
            // comparing the part or the quantity.
            if (order.ProductionPartOrders.Count > 0) {
                return order.ProductionPartOrders[0];
            }
            ProductionPartOrder objVyrDilu = new ProductionPartOrder();
            objVyrDilu.Order = order;
            // The part order is linked on both sides, added to the order's collection and pointed
            // back at the order, before it is saved.
            order.ProductionPartOrders.Add(objVyrDilu);
            objVyrDilu.ProductionPart = productionPart;
            objVyrDilu.Quantity = pocet;
            return ProductionPartOrderDAO.SaveOrUpdateAndReload(objVyrDilu);
        }

        private MaterialConsumption CreateSpotrebaMaterialu(string vyrabenyDilKey, string evidencniBodKey, string materialKey, int pocetJednotek, string typSpotrebyMaterialuURI) {
            // Only the first consumption record of the part is reused, so a rerun overwrites it
            // instead of adding another.
            IList<MaterialConsumption> list = ProductionPartDAO.LoadByKey(vyrabenyDilKey).MaterialConsumptions;
            MaterialConsumption spotreba;
            if (list.Count < 1) {
                spotreba = new MaterialConsumption();
            }
            else {
                spotreba = list[0];
            }
            spotreba.RegistrationPoint = RegistrationPointDAO.LoadByKey(evidencniBodKey);
            spotreba.Material = MaterialDAO.LoadByKey(materialKey);
            spotreba.QuantityOfUnits = pocetJednotek;
            spotreba.ProductionPart = ProductionPartDAO.LoadByKey(vyrabenyDilKey);
            spotreba.MaterialConsumptionType = MaterialConsumptionTypeDAO.LoadByURI(typSpotrebyMaterialuURI);

            return MaterialConsumptionDAO.SaveOrUpdateAndReload(spotreba);
        }

        private ProductionPlan CreateVyrobniPlan(ProductionPartOrder productionPartOrder, string zarizeniKey, int pocetKVyrobeni, ProductionPart productionPart) {
            // A new plan is built on every call, and its key comes from GetKey for the part order
            // with 0 as the second argument.
            ProductionPlan vp = new ProductionPlan();
            vp.Key = ProductionPlanDAO.GetKey(productionPartOrder, 0);
            // Plans start in the state with key "SVP-Z".
            vp.ProductionPlanState = ProductionPlanStateDAO.LoadByKey("SVP-Z");
            vp.Machine = MachineDAO.LoadByKey(zarizeniKey);
            vp.QuanityToProduce = pocetKVyrobeni;

            vp.ProductionPart = productionPart;
            vp.ProductionPartOrder = productionPartOrder;
            // The plan's point is whatever the machine reports as FirstRegistrationPoint, which is
            // why the machine and its points must be saved beforehand.
            vp.RegistrationPoint = MachineDAO.LoadByKey(zarizeniKey).FirstRegistrationPoint;

            return ProductionPlanDAO.SaveOrUpdateAndReload(vp);
        }

        private void FillPrubehVyroby() {
            RegistrationPoint vstupniEvidencniBod = RegistrationPointDAO.LoadByKey("EBV-001");
            // For each plan returned for point EBV-001 and state "SVP-V", stock is reserved first
            // and the workflow is then updated with a value of 1.
            foreach (ProductionPlan vyrobniPlan in ProductionPlanDAO.LoadForProduction(vstupniEvidencniBod, "SVP-V")) {
                ProductionWorkFlowBC.EnsureReserveOnStock(vstupniEvidencniBod, vyrobniPlan);
                ProductionWorkFlowBC.UpdateProductionWorkFlow(vstupniEvidencniBod, vyrobniPlan, 1);
            }
        }

        private void FillNesplnenaObjednavka() {
            // The first part order of order 1 is taken, and the first unassigned number for its
            // part is attached to it.
            Order order = OrderDAO.LoadByKey(1);
            ProductionPartOrder productionPartOrder = order.ProductionPartOrders[0];
            ProductionPartNumber cislo = ProductionPartNumberDAO.LoadUnAssigned(productionPartOrder.ProductionPart)[0];
            cislo.ProductionPartOrder = productionPartOrder;
            productionPartOrder.ProductionPartNumbers.Add(cislo);
            // The part order and the order are both marked completed. The number is saved first,
            // then the part order, then the order.
            productionPartOrder.Completed = true;
            ProductionPartNumberDAO.SaveOrUpdate(cislo);
            ProductionPartOrderDAO.SaveOrUpdate(productionPartOrder);
            order.Completed = true;
            OrderDAO.SaveOrUpdate(order);

        }


        private void FillScanovaciProfily() {
            // All three profiles belong to the home company's supplier.
            Company dodavatel = GetRelatedFirmaByRelationType("FirmaToFirmaRelationTypDodavatelURI");
            CreateProfil(dodavatel, "Profil1");
            CreateProfil(dodavatel, "Profil2");
            CreateProfil(dodavatel, "Profil3");
        }

        private void CreateProfil(Company dodavatel, string profilName) {
            // A new profile is created on every call, so a rerun adds another profile with the
            // same name. It is saved and reloaded before the operations reference it.
            Profile prof = new Profile();
            prof.Company = dodavatel;
            prof.Name = profilName;
            prof = ProfileDAO.SaveOrUpdateAndReload(prof);
            // The four operations below index mappings 0 to 3, so at least four package mappings
            // must already exist.
            IList<PackageMapping> packageMappings = PackageMappingDAO.LoadAll();
            
            Operation op = new Operation();
            // Each operation pairs one mapping with the same position in IndexOf, 0 through 3, and
            // all four use prefix "E" and a maximum read length of 10.
            op.PackageMapping = packageMappings[0];
            op.MaxLengthOfRead = 10;
            op.IndexOf = 0;
            op.Prefix = "E";
            op.Profile = prof;
            OperationDAO.SaveOrUpdate(op);

            op = new Operation();
            op.PackageMapping = packageMappings[1];
            op.MaxLengthOfRead = 10;
            op.IndexOf = 1;
            op.Prefix = "E";
            op.Profile = prof;
            OperationDAO.SaveOrUpdate(op);

            op = new Operation();
            op.PackageMapping = packageMappings[2];
            op.MaxLengthOfRead = 10;
            op.IndexOf = 2;
            op.Prefix = "E";
            op.Profile = prof;
            OperationDAO.SaveOrUpdate(op);

            op = new Operation();
            op.PackageMapping = packageMappings[3];
            op.MaxLengthOfRead = 10;
            op.IndexOf = 3;
            op.Prefix = "E";
            op.Profile = prof;
            OperationDAO.SaveOrUpdate(op);
        }
    }
}
