-- CaldaRix schema for MariaDB 10.11: the 32 tables of the fluent mapping (src/FluentModel), one
-- column per mapped property, with its type, length and nullability. Re-runnable.
-- Mapped "float" and "double" are both 8-byte DOUBLE (the properties are double or decimal);
-- "tinyint" is TINYINT UNSIGNED (0 to 255). No foreign keys.

CREATE TABLE IF NOT EXISTS `client` (
  `IdClient` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `TypeClient` INT NOT NULL,
  `IdTitreClient` INT NULL,
  `Nom` VARCHAR(50) NOT NULL,
  `Prenom` VARCHAR(50) NOT NULL,
  `Rue` VARCHAR(150) NOT NULL,
  `Numero` VARCHAR(5) NOT NULL,
  `Boite` VARCHAR(6) NOT NULL,
  `IdLocalite` INT NULL,
  `Pays` VARCHAR(150) NULL,
  `TelephoneFixe` VARCHAR(30) NULL,
  `Fax` VARCHAR(30) NULL,
  `GSM` VARCHAR(30) NULL,
  `Email` VARCHAR(150) NULL,
  `TVA` VARCHAR(30) NULL,
  `Note` LONGTEXT NULL,
  `DateInscription` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `compo_paiement` (
  `IdCompoPaiement` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdVente` INT NOT NULL,
  `IdModePaiement` INT NOT NULL,
  `Montant` DOUBLE NOT NULL,
  `DateCreation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `facture` (
  `IDFacture` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NrFacture` VARCHAR(9) NOT NULL,
  `DateFacture` DATE NOT NULL,
  `IdClient` INT NOT NULL,
  `IdVente` INT NOT NULL,
  `DateEcheance` DATE NOT NULL,
  `TexteFacture` VARCHAR(100) NULL,
  `FileID` VARCHAR(50) NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `inventaire` (
  `IdInventaire` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Exercice` INT NOT NULL,
  `DateCreation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL,
  `Fichier` VARCHAR(100) NULL,
  `DateGeneration` DATETIME NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `inventaire_encodage` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `InventaireID` INT NOT NULL,
  `EncodageTypeID` INT NOT NULL,
  `VinID` INT NOT NULL,
  `Comptage` INT NOT NULL,
  `Creation` DATETIME NOT NULL,
  `Modification` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `inventaire_encodage_type` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nom` VARCHAR(255) NOT NULL,
  `Actif` TINYINT UNSIGNED NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ligne_inventaire` (
  `IdLigneInventaire` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdInventaire` INT NOT NULL,
  `IdTypeProduit` INT NOT NULL,
  `IdProduit` INT NOT NULL,
  `SoldePrec` INT NOT NULL,
  `Achete` INT NOT NULL,
  `Vendu` INT NOT NULL,
  `Perdu` INT NOT NULL,
  `SoldeReport` INT NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ligne_perte` (
  `IdLignePerte` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdTypeProduit` INT NOT NULL,
  `IdProduit` INT NOT NULL,
  `Date` DATE NOT NULL,
  `Quantite` INT NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL,
  `IdRaison` INT NOT NULL,
  `Reference` INT NULL,
  `Note` VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ligne_vente` (
  `IdLigneVente` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdVente` INT NOT NULL,
  `IdTypeProduit` INT NOT NULL,
  `IdProduit` INT NOT NULL,
  `QuantiteFacturee` INT NOT NULL,
  `QuantiteGratuite` INT NULL,
  `QteALivrer` INT NULL,
  `Reduction` DOUBLE NOT NULL,
  `PrixArrondi` DOUBLE NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `localite` (
  `IdLocalite` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Localite` VARCHAR(150) NOT NULL,
  `CodePostal` INT NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mode_paiement` (
  `IdModePaiement` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Intitule` VARCHAR(50) NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `note_credit` (
  `IdNoteCredit` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NCNumero` VARCHAR(9) NOT NULL,
  `NCDate` DATE NOT NULL,
  `NCIdClient` INT NOT NULL,
  `NCMontantHTVA` DOUBLE NOT NULL,
  `NCMontantTVA` DOUBLE NOT NULL,
  `NCMontantTVAC` DOUBLE NOT NULL,
  `NCCommentaire` VARCHAR(100) NULL,
  `NCFileID` VARCHAR(255) NOT NULL,
  `NCIdVente` INT NULL,
  `NCIdFacture` INT NULL,
  `NCCreation` DATETIME NOT NULL,
  `NCLastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `note_credit_ligne` (
  `IdNoteCreditLigne` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NCLIdNoteCredit` INT NOT NULL,
  `NCLIdTypeProduit` INT NOT NULL,
  `NCLIdProduit` INT NOT NULL,
  `NCLQuantite` INT NOT NULL,
  `NCLPUHTVA` DOUBLE NOT NULL,
  `NCLCreation` DATETIME NOT NULL,
  `NCLLastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `produit` (
  `IdProduit` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IntituleProduit` VARCHAR(150) NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `produit_achat` (
  `IdAchatProduit` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdProduit` INT NOT NULL,
  `Date` DATE NOT NULL,
  `PrixAchat` DOUBLE NOT NULL,
  `Fret` DOUBLE NOT NULL,
  `Quantite` INT NOT NULL,
  `DateCreation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `produit_prix_vente` (
  `IdProduitPrixVente` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdProduit` INT NOT NULL,
  `PrixVenteHTVA` DOUBLE NOT NULL,
  `PeriodeDebut` DATE NOT NULL,
  `PeriodeFin` DATE NOT NULL,
  `DateCreation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `produit_taux_tva` (
  `IdProduitTauxTVA` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdProduit` INT NOT NULL,
  `IdTauxTVA` INT NOT NULL,
  `DebutPeriode` DATE NOT NULL,
  `FinPeriode` DATE NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `taux_tva` (
  `IdTauxTVA` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Texte_taux_tva` VARCHAR(10) NOT NULL,
  `Valeur_taux_tva` DECIMAL(10,2) NOT NULL,
  `DateCreation` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `titre_client` (
  `IdTitreClient` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `TitreClientLong` VARCHAR(100) NOT NULL,
  `TitreClientCourt` VARCHAR(30) NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `type_client` (
  `IdTypeClient` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Intitule` VARCHAR(30) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `type_produit` (
  `IdTypeProduit` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IntituleTypeProduit` VARCHAR(50) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vente` (
  `IdVente` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Date` DATE NOT NULL,
  `StatutCommande` SMALLINT NOT NULL,
  `StatutFinancier` SMALLINT NULL,
  `StatutDocument` SMALLINT NULL,
  `TypeClient` INT NOT NULL,
  `TypeTarification` INT NOT NULL,
  `Client` INT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL,
  `IdModePaiement` INT NULL,
  `Reduction` DOUBLE NULL,
  `MontantPaye` DOUBLE NOT NULL,
  `PaiementMultiMode` TINYINT UNSIGNED NULL,
  `SwitchExportation` TINYINT UNSIGNED NULL,
  `Note` LONGTEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin` (
  `IdVin` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nom` VARCHAR(150) NOT NULL,
  `Millesime` INT NULL,
  `IdCouleur` INT NULL,
  `IdOrigine` INT NOT NULL,
  `IdRegion` INT NULL,
  `IdSousRegion` INT NULL,
  `IdCepage` INT NULL,
  `Appellation` VARCHAR(100) NOT NULL,
  `IdContenance` INT NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_achat` (
  `IdAchat` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdVin` INT NOT NULL,
  `Date` DATE NOT NULL,
  `PrixAchat` DOUBLE NULL,
  `Accise` DOUBLE NOT NULL,
  `Fret` DOUBLE NOT NULL,
  `Quantite` INT NOT NULL,
  `DateCreation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_cepage` (
  `IdCepage` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NomCepage` VARCHAR(250) NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_contenance` (
  `IdContenance` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ValeurContenance` DOUBLE NOT NULL,
  `UniteContenance` VARCHAR(5) NOT NULL,
  `Note` LONGTEXT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_couleur` (
  `IdCouleur` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Intitule` VARCHAR(50) NOT NULL,
  `IdGroupe` INT NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_origine` (
  `IdOrigine` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Intitule` VARCHAR(50) NOT NULL,
  `Note` LONGTEXT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_prix_vente` (
  `IdPrixVente` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdVin` INT NOT NULL,
  `PrixVenteParticulierTVAC` DOUBLE NOT NULL,
  `PrixVenteParticulierTVACCaisse` DOUBLE NOT NULL,
  `PrixVenteHorecaHTVA` DOUBLE NOT NULL,
  `PeriodeDebut` DATE NOT NULL,
  `PeriodeFin` DATE NOT NULL,
  `DateCreation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_region` (
  `IdRegion` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NomRegion` VARCHAR(250) NOT NULL,
  `IdOrigine` INT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_taux_tva` (
  `Id_vin_taux_tva` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdVin` INT NOT NULL,
  `IdTauxTVA` INT NOT NULL,
  `DebutPeriode` DATE NOT NULL,
  `FinPeriode` DATE NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `vin_validite` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdVin` INT NOT NULL,
  `DateDebut` DATE NOT NULL,
  `DateFin` DATE NOT NULL,
  `Creation` DATETIME NOT NULL,
  `LastUpdate` DATETIME NOT NULL,
  `Note` LONGTEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The lookup rows whose ids src/Enums.cs fixes.
INSERT IGNORE INTO `type_produit` (`IdTypeProduit`, `IntituleTypeProduit`) VALUES (1, 'Vin'), (2, 'Autre produit');
INSERT IGNORE INTO `mode_paiement` (`IdModePaiement`, `Intitule`, `Creation`, `LastUpdate`) VALUES
  (1, 'Cash', NOW(), NOW()), (2, 'Bancontact', NOW(), NOW()), (3, 'Visa', NOW(), NOW()), (4, 'Virement', NOW(), NOW());
INSERT IGNORE INTO `type_client` (`IdTypeClient`, `Intitule`) VALUES (1, 'Particulier'), (2, 'Société / Horeca');
